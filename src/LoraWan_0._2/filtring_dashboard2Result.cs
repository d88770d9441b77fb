#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Has no Table attribute, so it only shapes rows returned by a query and does not map a table.
	/// </summary>
	public class filtring_dashboard2Result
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
		
		public filtring_dashboard2Result()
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
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column never holds NULL; the property itself still
		/// accepts a null assignment.
		/// </summary>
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
		
		/// <summary>
		/// reading is kept as text, so comparing two readings as strings orders "10" before "9";
		/// parse them first for numeric order.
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
		/// An Int column maps to int?, so a NULL port arrives as null rather than 0.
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
		/// Char(1) maps to char?, giving null for a NULL column and a single character otherwise.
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
		
		/// <summary>
		/// The setter does not enforce the VarChar(7) limit: an eight-character string is stored
		/// here unchanged.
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
		
		/// <summary>
		/// valve_status, lith_status and alk_status are NOT NULL text columns with short fixed
		/// maximum lengths, held as plain strings without any check on their content.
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
		/// Unlike the other text columns marked NOT NULL, version may be null.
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
		/// avgcons is a Float column read as double?, so a NULL value stays null instead of
		/// becoming 0.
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
				// Lifted != treats two nulls as equal, so setting null over null does nothing,
				// while null over a stored 2.5 clears the field.
				if ((this._avgcons != value))
				{
					this._avgcons = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
