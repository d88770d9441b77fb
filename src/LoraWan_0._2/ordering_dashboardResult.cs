/*
 * Holds one row of a LINQ to SQL dashboard result whose columns match filtring_dashboardResult one
 * for one in name, type and DbType. The two types are distinct, so a row of one cannot be passed
 * where the other is expected without copying each property. Each property maps to its column
 * through ColumnAttribute, and the mapper fills the named Storage field directly. The setters hold
 * no rule beyond skipping equal values, and they raise no notifications. Nullable value types mark
 * the columns that can come back as NULL.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace LoraWan_0._2
{
    public class ordering_dashboardResult
    {
		
		private string _name;
		
		private string _bpno;
		
		private string _serial;
		
		private string _reading;
		
		private System.Nullable<System.DateTime> _dttime;
		
		private System.Nullable<int> _port;
		
		private string _devui;
		
		private System.Nullable<double> _remain_gas;
		
		private System.Nullable<double> _elec_battery;
		
		private System.Nullable<double> _battery_status;
		
		private System.Nullable<char> _MSG_TYPE;
		
		private string _rfc;
		
		private string _valve_status;
		
		private string _lith_status;
		
		private string _alk_status;
		
		private string _version;
		
		private System.Nullable<double> _avgcons;
		
		/// <summary>
		/// Required parameterless constructor: the mapper creates an empty row first, then writes
		/// every column into its storage field.
		/// </summary>
		public ordering_dashboardResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="VarChar(50)")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this._name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bpno", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string bpno
		{
			get
			{
				return this._bpno;
			}
			set
			{
				if ((this._bpno != value))
				{
					this._bpno = value;
				}
			}
		}
		
		/// <summary>
		/// serial is nullable in this result, while bpno, reading and devui are declared NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_serial", DbType="VarChar(20)")]
		public string serial
		{
			get
			{
				return this._serial;
			}
			set
			{
				if ((this._serial != value))
				{
					this._serial = value;
				}
			}
		}
		
		/// <summary>
		/// The reading is kept as a string of up to VarChar(20), so any numeric ordering or
		/// arithmetic on it needs conversion elsewhere.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reading", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string reading
		{
			get
			{
				return this._reading;
			}
			set
			{
				if ((this._reading != value))
				{
					this._reading = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> dttime
		{
			get
			{
				return this._dttime;
			}
			set
			{
				if ((this._dttime != value))
				{
					this._dttime = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;int&gt; keeps a NULL port distinct from port 0. Setting 0 over null counts
		/// as a change and assigns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_port", DbType="Int")]
		public System.Nullable<int> port
		{
			get
			{
				return this._port;
			}
			set
			{
				if ((this._port != value))
				{
					this._port = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_devui", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string devui
		{
			get
			{
				return this._devui;
			}
			set
			{
				if ((this._devui != value))
				{
					this._devui = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remain_gas", DbType="Float")]
		public System.Nullable<double> remain_gas
		{
			get
			{
				return this._remain_gas;
			}
			set
			{
				if ((this._remain_gas != value))
				{
					this._remain_gas = value;
				}
			}
		}
		
		/// <summary>
		/// Float columns map to Nullable&lt;double&gt;. A value such as 3.6 is stored as is, and
		/// NULL stays null, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_elec_battery", DbType="Float")]
		public System.Nullable<double> elec_battery
		{
			get
			{
				return this._elec_battery;
			}
			set
			{
				if ((this._elec_battery != value))
				{
					this._elec_battery = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_battery_status", DbType="Float")]
		public System.Nullable<double> battery_status
		{
			get
			{
				return this._battery_status;
			}
			set
			{
				if ((this._battery_status != value))
				{
					this._battery_status = value;
				}
			}
		}
		
		/// <summary>
		/// MSG_TYPE holds at most one character. Nullable&lt;char&gt; separates a missing value
		/// from any real character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSG_TYPE", DbType="Char(1)")]
		public System.Nullable<char> MSG_TYPE
		{
			get
			{
				return this._MSG_TYPE;
			}
			set
			{
				if ((this._MSG_TYPE != value))
				{
					this._MSG_TYPE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rfc", DbType="VarChar(7) NOT NULL", CanBeNull=false)]
		public string rfc
		{
			get
			{
				return this._rfc;
			}
			set
			{
				if ((this._rfc != value))
				{
					this._rfc = value;
				}
			}
		}
		
		/// <summary>
		/// valve_status is declared NOT NULL with a width of 6. Like the other status columns, its
		/// size and nullness live only in the mapping, not in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_valve_status", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string valve_status
		{
			get
			{
				return this._valve_status;
			}
			set
			{
				if ((this._valve_status != value))
				{
					this._valve_status = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lith_status", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string lith_status
		{
			get
			{
				return this._lith_status;
			}
			set
			{
				if ((this._lith_status != value))
				{
					this._lith_status = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_alk_status", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string alk_status
		{
			get
			{
				return this._alk_status;
			}
			set
			{
				if ((this._alk_status != value))
				{
					this._alk_status = value;
				}
			}
		}
		
		/// <summary>
		/// version may be null and allows up to 21 characters. The setter still accepts longer
		/// strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_version", DbType="VarChar(21)")]
		public string version
		{
			get
			{
				return this._version;
			}
			set
			{
				if ((this._version != value))
				{
					this._version = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_avgcons", DbType="Float")]
		public System.Nullable<double> avgcons
		{
			get
			{
				return this._avgcons;
			}
			set
			{
				// Lifted comparison on double?: null against null is equal and skipped, while 0.0
				// against null differs and is stored.
				if ((this._avgcons != value))
				{
					this._avgcons = value;
				}
			}
		}
    }
}
