using System;
using System.Data;
using System.Web;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;


namespace LoraWan_0._2
{
	public class GETMETERSTATUS_REPORTINGResult
	{
		
		private System.Nullable<int> _METER_CONN;
		
		private System.Nullable<int> _NOTPINGSEVEN;
		
		private System.Nullable<int> _NOTPINGFIFTEEN;
		
		private System.Nullable<int> _NOTPINGONEMONTH;
		
		private System.Nullable<int> _TODAYNONREPORTING;
		
		public GETMETERSTATUS_REPORTINGResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_METER_CONN", DbType="Int")]
		public System.Nullable<int> METER_CONN
		{
			get
			{
				return this._METER_CONN;
			}
			set
			{
				if ((this._METER_CONN != value))
				{
					this._METER_CONN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOTPINGSEVEN", DbType="Int")]
		public System.Nullable<int> NOTPINGSEVEN
		{
			get
			{
				return this._NOTPINGSEVEN;
			}
			set
			{
				if ((this._NOTPINGSEVEN != value))
				{
					this._NOTPINGSEVEN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOTPINGFIFTEEN", DbType="Int")]
		public System.Nullable<int> NOTPINGFIFTEEN
		{
			get
			{
				return this._NOTPINGFIFTEEN;
			}
			set
			{
				if ((this._NOTPINGFIFTEEN != value))
				{
					this._NOTPINGFIFTEEN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOTPINGONEMONTH", DbType="Int")]
		public System.Nullable<int> NOTPINGONEMONTH
		{
			get
			{
				return this._NOTPINGONEMONTH;
			}
			set
			{
				if ((this._NOTPINGONEMONTH != value))
				{
					this._NOTPINGONEMONTH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TODAYNONREPORTING", DbType="Int")]
		public System.Nullable<int> TODAYNONREPORTING
		{
			get
			{
				return this._TODAYNONREPORTING;
			}
			set
			{
				if ((this._TODAYNONREPORTING != value))
				{
					this._TODAYNONREPORTING = value;
				}
			}
		}
	}
	
	public class non_reporting_meterResult
	{
		
		private string _BPNo;
		
		private string _Name;
		
		private string _Address;
		
		private string _Meter_No;
		
		private string _DevEUI;
		
		private System.Nullable<double> _Lat;
		
		private System.Nullable<double> _Lon;
		
		private System.Nullable<System.DateTime> _NG_Date;
		
		private System.Nullable<int> _FCNT;
		
		private System.Nullable<int> _RSSI;
		
		private System.Nullable<int> _snr;
		
		private System.Nullable<double> _elec_battery;
		
		private System.Nullable<double> _battery_status;
		
		private System.Nullable<System.DateTime> _Report_Time;
		
		public non_reporting_meterResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPNo", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string BPNo
		{
			get
			{
				return this._BPNo;
			}
			set
			{
				if ((this._BPNo != value))
				{
					this._BPNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(50)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(500)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this._Address = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Meter No]", Storage="_Meter_No", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Meter_No
		{
			get
			{
				return this._Meter_No;
			}
			set
			{
				if ((this._Meter_No != value))
				{
					this._Meter_No = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevEUI", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string DevEUI
		{
			get
			{
				return this._DevEUI;
			}
			set
			{
				if ((this._DevEUI != value))
				{
					this._DevEUI = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lat", DbType="Float")]
		public System.Nullable<double> Lat
		{
			get
			{
				return this._Lat;
			}
			set
			{
				if ((this._Lat != value))
				{
					this._Lat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lon", DbType="Float")]
		public System.Nullable<double> Lon
		{
			get
			{
				return this._Lon;
			}
			set
			{
				if ((this._Lon != value))
				{
					this._Lon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[NG Date]", Storage="_NG_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> NG_Date
		{
			get
			{
				return this._NG_Date;
			}
			set
			{
				if ((this._NG_Date != value))
				{
					this._NG_Date = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCNT", DbType="Int")]
		public System.Nullable<int> FCNT
		{
			get
			{
				return this._FCNT;
			}
			set
			{
				if ((this._FCNT != value))
				{
					this._FCNT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RSSI", DbType="Int")]
		public System.Nullable<int> RSSI
		{
			get
			{
				return this._RSSI;
			}
			set
			{
				if ((this._RSSI != value))
				{
					this._RSSI = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Report Time]", Storage="_Report_Time", DbType="DateTime")]
		public System.Nullable<System.DateTime> Report_Time
		{
			get
			{
				return this._Report_Time;
			}
			set
			{
				if ((this._Report_Time != value))
				{
					this._Report_Time = value;
				}
			}
		}
	}
	
	public class NETWORK_METER_COUNTResult
	{
		
		private System.Nullable<int> _SF7;
		
		private System.Nullable<int> _SF8;
		
		private System.Nullable<int> _SF9;
		
		private System.Nullable<int> _SF10;
		
		private System.Nullable<int> _SF11;
		
		private System.Nullable<int> _SF12;
		
		public NETWORK_METER_COUNTResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF7", DbType="Int")]
		public System.Nullable<int> SF7
		{
			get
			{
				return this._SF7;
			}
			set
			{
				if ((this._SF7 != value))
				{
					this._SF7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF8", DbType="Int")]
		public System.Nullable<int> SF8
		{
			get
			{
				return this._SF8;
			}
			set
			{
				if ((this._SF8 != value))
				{
					this._SF8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF9", DbType="Int")]
		public System.Nullable<int> SF9
		{
			get
			{
				return this._SF9;
			}
			set
			{
				if ((this._SF9 != value))
				{
					this._SF9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF10", DbType="Int")]
		public System.Nullable<int> SF10
		{
			get
			{
				return this._SF10;
			}
			set
			{
				if ((this._SF10 != value))
				{
					this._SF10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF11", DbType="Int")]
		public System.Nullable<int> SF11
		{
			get
			{
				return this._SF11;
			}
			set
			{
				if ((this._SF11 != value))
				{
					this._SF11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF12", DbType="Int")]
		public System.Nullable<int> SF12
		{
			get
			{
				return this._SF12;
			}
			set
			{
				if ((this._SF12 != value))
				{
					this._SF12 = value;
				}
			}
		}
	}
	
	public class NETWORK_METER_DETAILSResult
	{
		
		private string _BPNO;
		
		private string _NAME;
		
		private string _SERIAL;
		
		private string _DEVUI;
		
		private System.Nullable<int> _FCNT;
		
		private System.Nullable<int> _PORT;
		
		private System.Nullable<int> _RSSI;
		
		private System.Nullable<int> _SNR;
		
		private System.Nullable<int> _SF_USED;
		
		private System.Nullable<double> _LAT;
		
		private System.Nullable<double> _LON;
		
		private System.Nullable<double> _ELEC_BATTERY;
		
		private System.Nullable<double> _BATTERY_STATUS;
		
		private System.Nullable<System.DateTime> _dttime;
		
		public NETWORK_METER_DETAILSResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPNO", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string BPNO
		{
			get
			{
				return this._BPNO;
			}
			set
			{
				if ((this._BPNO != value))
				{
					this._BPNO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="VarChar(50)")]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				if ((this._NAME != value))
				{
					this._NAME = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SERIAL", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SERIAL
		{
			get
			{
				return this._SERIAL;
			}
			set
			{
				if ((this._SERIAL != value))
				{
					this._SERIAL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEVUI", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string DEVUI
		{
			get
			{
				return this._DEVUI;
			}
			set
			{
				if ((this._DEVUI != value))
				{
					this._DEVUI = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCNT", DbType="Int")]
		public System.Nullable<int> FCNT
		{
			get
			{
				return this._FCNT;
			}
			set
			{
				if ((this._FCNT != value))
				{
					this._FCNT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PORT", DbType="Int")]
		public System.Nullable<int> PORT
		{
			get
			{
				return this._PORT;
			}
			set
			{
				if ((this._PORT != value))
				{
					this._PORT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RSSI", DbType="Int")]
		public System.Nullable<int> RSSI
		{
			get
			{
				return this._RSSI;
			}
			set
			{
				if ((this._RSSI != value))
				{
					this._RSSI = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SNR", DbType="Int")]
		public System.Nullable<int> SNR
		{
			get
			{
				return this._SNR;
			}
			set
			{
				if ((this._SNR != value))
				{
					this._SNR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF_USED", DbType="Int")]
		public System.Nullable<int> SF_USED
		{
			get
			{
				return this._SF_USED;
			}
			set
			{
				if ((this._SF_USED != value))
				{
					this._SF_USED = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAT", DbType="Float")]
		public System.Nullable<double> LAT
		{
			get
			{
				return this._LAT;
			}
			set
			{
				if ((this._LAT != value))
				{
					this._LAT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LON", DbType="Float")]
		public System.Nullable<double> LON
		{
			get
			{
				return this._LON;
			}
			set
			{
				if ((this._LON != value))
				{
					this._LON = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ELEC_BATTERY", DbType="Float")]
		public System.Nullable<double> ELEC_BATTERY
		{
			get
			{
				return this._ELEC_BATTERY;
			}
			set
			{
				if ((this._ELEC_BATTERY != value))
				{
					this._ELEC_BATTERY = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BATTERY_STATUS", DbType="Float")]
		public System.Nullable<double> BATTERY_STATUS
		{
			get
			{
				return this._BATTERY_STATUS;
			}
			set
			{
				if ((this._BATTERY_STATUS != value))
				{
					this._BATTERY_STATUS = value;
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
	}
}
#pragma warning restore 1591
