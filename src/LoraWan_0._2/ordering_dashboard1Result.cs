/*
 * Holds one row of per-device dashboard data read through LINQ to SQL: nineteen columns covering
 * names and identifiers, a reading and its time, remain_gas, elec_battery and battery_status as
 * doubles, several status strings and short flags. Each property stores into a private field named
 * by its Storage value, and its setter writes only when the new value differs. Ten string columns
 * are declared NOT NULL with short widths, while every numeric, char and date column is Nullable,
 * so a missing value reads as no value rather than zero.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public partial class ordering_dashboard1Result
	{
		
		private string _name;
		
		private string _bpno;
		
		private string _serial;
		
		/// <summary>
		/// reading is a VarChar(20) string even though it is NOT NULL; numeric use needs parsing,
		/// and a new instance holds null here until a row fills it.
		/// </summary>
		private string _reading;
		
		private System.Nullable<System.DateTime> _dttime;
		
		private System.Nullable<int> _port;
		
		private string _devui;
		
		private System.Nullable<double> _remain_gas;
		
		private System.Nullable<double> _elec_battery;
		
		private System.Nullable<double> _battery_status;
		
		/// <summary>
		/// Char(1) maps to Nullable&lt;char&gt;: a NULL column gives HasValue false, and any single
		/// character gives that char.
		/// </summary>
		private System.Nullable<char> _MSG_TYPE;
		
		private string _rfc;
		
		private string _valve_status;
		
		private string _lith_status;
		
		private string _alk_status;
		
		private string _version;
		
		private System.Nullable<double> _avgcons;
		
		private string _EDI;
		
		private string _lot;
		
		/// <summary>
		/// The empty constructor leaves every string field null and every Nullable field without a
		/// value; LINQ to SQL fills them after construction.
		/// </summary>
		public ordering_dashboard1Result()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_serial", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// A null here means the column was NULL; lifted arithmetic propagates it, so 5.0 plus a
		/// null remain_gas gives null, not 5.0, unless callers test HasValue or use
		/// GetValueOrDefault.
		/// </summary>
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
		
		/// <summary>
		/// rfc, valve_status, lith_status and alk_status are NOT NULL strings of at most 7, 6, 12
		/// and 12 characters; the class keeps whatever text arrives and does not check it against
		/// those widths.
		/// </summary>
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
		/// version is VarChar(21) and nullable, unlike the NOT NULL status strings above it.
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
		
		/// <summary>
		/// avgcons is a nullable double; HasValue false marks a NULL column, which differs from an
		/// average of 0.0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_avgcons", DbType="Float")]
		public System.Nullable<double> avgcons
		{
			get
			{
				return this._avgcons;
			}
			set
			{
				if ((this._avgcons != value))
				{
					this._avgcons = value;
				}
			}
		}
		
		/// <summary>
		/// EDI and lot are both VarChar(3) NOT NULL text, and the setter's != compares them by
		/// ordinal string value, so a case change such as a to A counts as a new value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EDI", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string EDI
		{
			get
			{
				return this._EDI;
			}
			set
			{
				if ((this._EDI != value))
				{
					this._EDI = value;
				}
			}
		}
		
		/// <summary>
		/// lot closes the column list; adding a column means adding a field and a property whose
		/// Storage names that field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lot", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string lot
		{
			get
			{
				return this._lot;
			}
			set
			{
				if ((this._lot != value))
				{
					this._lot = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
