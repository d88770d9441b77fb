using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System;

namespace LoraWan_0._2
{
	public class DAILY_METER_REPResult
	{
		
		private string _devui;
		
		private string _serial;
		
		private string _name;
		
		private string _bpno;
		
		private System.Nullable<System.DateTime> _DBDATETIME;
		
		private System.Nullable<System.DateTime> _dttime;
		
		private System.Nullable<double> _lat;
		
		private System.Nullable<double> _lon;
		
		private string _address;
		
		private System.Nullable<int> _rssi;
		
		private System.Nullable<int> _fcnt;
		
		private System.Nullable<int> _snr;
		
		private System.Nullable<double> _battery_status;
		
		public DAILY_METER_REPResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bpno", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rssi", DbType="Int")]
		public System.Nullable<int> rssi
		{
			get
			{
				return this._rssi;
			}
			set
			{
				if ((this._rssi != value))
				{
					this._rssi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fcnt", DbType="Int")]
		public System.Nullable<int> fcnt
		{
			get
			{
				return this._fcnt;
			}
			set
			{
				if ((this._fcnt != value))
				{
					this._fcnt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_snr", DbType="Int")]
		public System.Nullable<int> snr
		{
			get
			{
				return this._snr;
			}
			set
			{
				if ((this._snr != value))
				{
					this._snr = value;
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
	}

}
#pragma warning restore 1591
