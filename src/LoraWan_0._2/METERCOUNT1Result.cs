#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class METERCOUNT1Result
	{
		/// <summary>
		/// Backs devui. A new instance holds null here even though the column is declared NOT NULL,
		/// and it stays null until a row is loaded or the property is set.
		/// </summary>
		private string _devui;
		
		private string _serial;
		
		private string _name;
		
		private string _bpno;
		
		/// <summary>
		/// DBDATETIME and dttime are separate nullable DateTime columns. Null stands for a database
		/// NULL, not for a default date.
		/// </summary>
		private System.Nullable<System.DateTime> _DBDATETIME;
		
		private System.Nullable<System.DateTime> _dttime;
		
		/// <summary>
		/// lat and lon map Float columns to double?, so they carry binary floating-point rounding.
		/// </summary>
		private System.Nullable<double> _lat;
		
		private System.Nullable<double> _lon;
		
		private string _address;
		
		private System.Nullable<System.DateTime> _inst_time;
		
		public METERCOUNT1Result()
		{
		}
		
		/// <summary>
		/// VarChar(20) and CanBeNull=false describe the column only. The setter still accepts null
		/// or a string longer than 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_devui", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string devui
		{
			get
			{
				return this._devui;
			}
			set
			{
				// String != compares contents, so assigning an equal string leaves the field as it
				// is.
				if ((this._devui != value))
				{
					this._devui = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBDATETIME", DbType="DateTime")]
		public System.Nullable<System.DateTime> DBDATETIME
		{
			get
			{
				return this._DBDATETIME;
			}
			set
			{
				if ((this._DBDATETIME != value))
				{
					this._DBDATETIME = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lat", DbType="Float")]
		public System.Nullable<double> lat
		{
			get
			{
				return this._lat;
			}
			set
			{
				// The lifted != on double? treats two nulls as equal and treats null against a
				// number as different. Assigning null over a value therefore does clear the field.
				if ((this._lat != value))
				{
					this._lat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lon", DbType="Float")]
		public System.Nullable<double> lon
		{
			get
			{
				return this._lon;
			}
			set
			{
				if ((this._lon != value))
				{
					this._lon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_address", DbType="VarChar(500)")]
		public string address
		{
			get
			{
				return this._address;
			}
			set
			{
				if ((this._address != value))
				{
					this._address = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_inst_time", DbType="DateTime")]
		public System.Nullable<System.DateTime> inst_time
		{
			get
			{
				return this._inst_time;
			}
			set
			{
				if ((this._inst_time != value))
				{
					this._inst_time = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
