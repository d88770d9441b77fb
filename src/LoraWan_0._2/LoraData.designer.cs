#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Elvevio_Rate_per_SCM")]
	public class Elvevio_Rate_per_SCM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;

		private System.Nullable<int> _stateid;

		private System.Nullable<int> _cityid;

		private System.Nullable<double> _rate;
		private string _rates;


		
	public Elvevio_Rate_per_SCM()
	{
	}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stateid", DbType="Int")]
		public System.Nullable<int> stateid
		{
			get
			{
				return this._stateid;
			}
			set
			{
				if ((this._stateid != value))
				{
					this.SendPropertyChanging();
					this._stateid = value;
					this.SendPropertyChanged("stateid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cityid", DbType="Int")]
		public System.Nullable<int> cityid
		{
			get
			{
				return this._cityid;
			}
			set
			{
				if ((this._cityid != value))
				{
					this.SendPropertyChanging();
					this._cityid = value;
					this.SendPropertyChanged("cityid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rate", DbType="Float")]
		public System.Nullable<double> rate
		{
			get
			{
				return this._rate;
			}
			set
			{
				if ((this._rate != value))
				{
					this.SendPropertyChanging();
					this._rate = value;
					this.SendPropertyChanged("rate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
public string rates
{
get
{
return this._rates;
}
set
{
this._rates = value;
}
}
}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.price_log")]
	public class price_log : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.Nullable<int> _dist_id;
		
		private System.Nullable<double> _price;
		
		private System.Nullable<System.DateTime> _dbdatetime;

		
	public price_log()
	{
	}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dist_id", DbType="Int")]
		public System.Nullable<int> dist_id
		{
			get
			{
				return this._dist_id;
			}
			set
			{
				if ((this._dist_id != value))
				{
					this.SendPropertyChanging();
					this._dist_id = value;
					this.SendPropertyChanged("dist_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Float")]
		public System.Nullable<double> price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this.SendPropertyChanging();
					this._price = value;
					this.SendPropertyChanged("price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dbdatetime", DbType="DateTime")]
		public System.Nullable<System.DateTime> dbdatetime
		{
			get
			{
				return this._dbdatetime;
			}
			set
			{
				if ((this._dbdatetime != value))
				{
					this.SendPropertyChanging();
					this._dbdatetime = value;
					this.SendPropertyChanged("dbdatetime");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	public class getmeterdataResult
	{
		
		private string _devui;
		
		private string _serial;
		
		private string _type;
		
		public getmeterdataResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this._type = value;
				}
			}
		}
	}
	
	public class InsupddevicelatestdataResult
	{
		
		private int _SuccessMsg;
		
		public InsupddevicelatestdataResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuccessMsg", DbType="Int NOT NULL")]
		public int SuccessMsg
		{
			get
			{
				return this._SuccessMsg;
			}
			set
			{
				if ((this._SuccessMsg != value))
				{
					this._SuccessMsg = value;
				}
			}
		}
	}
	
	public class LoadHistorydataResult
	{
		
		private System.Nullable<System.DateTime> _dttime;
		
		private string _reading;
		
		private System.Nullable<int> _fcnt;
		
		private System.Nullable<int> _sf_used;
		
		public LoadHistorydataResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reading", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sf_used", DbType="Int")]
		public System.Nullable<int> sf_used
		{
			get
			{
				return this._sf_used;
			}
			set
			{
				if ((this._sf_used != value))
				{
					this._sf_used = value;
				}
			}
		}
	}
	
	public class LoadHistorydataForGraphResult
	{
		
		private string _EntryTime;
		
		private string _ExitTime;
		
		private string _YourDate;
		
		private string _MinReading;
		
		private string _MaxReading;
		
		private string _Graphtime;
		
		public LoadHistorydataForGraphResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryTime", DbType="VarChar(25)")]
		public string EntryTime
		{
			get
			{
				return this._EntryTime;
			}
			set
			{
				if ((this._EntryTime != value))
				{
					this._EntryTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExitTime", DbType="VarChar(25)")]
		public string ExitTime
		{
			get
			{
				return this._ExitTime;
			}
			set
			{
				if ((this._ExitTime != value))
				{
					this._ExitTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YourDate", DbType="VarChar(12)")]
		public string YourDate
		{
			get
			{
				return this._YourDate;
			}
			set
			{
				if ((this._YourDate != value))
				{
					this._YourDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinReading", DbType="VarChar(8000)")]
		public string MinReading
		{
			get
			{
				return this._MinReading;
			}
			set
			{
				if ((this._MinReading != value))
				{
					this._MinReading = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxReading", DbType="VarChar(8000)")]
		public string MaxReading
		{
			get
			{
				return this._MaxReading;
			}
			set
			{
				if ((this._MaxReading != value))
				{
					this._MaxReading = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Graphtime", DbType="VarChar(12)")]
		public string Graphtime
		{
			get
			{
				return this._Graphtime;
			}
			set
			{
				if ((this._Graphtime != value))
				{
					this._Graphtime = value;
				}
			}
		}
	}
	
	public class getrechparamResult
	{
		
		private string _meterno;
		
		private string _userno;
		
		private System.Nullable<int> _buyingno;
		
		private System.Nullable<int> _tbs;
		
		private string _runkey;
		
		public getrechparamResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_meterno", DbType="VarChar(20)")]
		public string meterno
		{
			get
			{
				return this._meterno;
			}
			set
			{
				if ((this._meterno != value))
				{
					this._meterno = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userno", DbType="VarChar(20)")]
		public string userno
		{
			get
			{
				return this._userno;
			}
			set
			{
				if ((this._userno != value))
				{
					this._userno = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_buyingno", DbType="Int")]
		public System.Nullable<int> buyingno
		{
			get
			{
				return this._buyingno;
			}
			set
			{
				if ((this._buyingno != value))
				{
					this._buyingno = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tbs", DbType="Int")]
		public System.Nullable<int> tbs
		{
			get
			{
				return this._tbs;
			}
			set
			{
				if ((this._tbs != value))
				{
					this._tbs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_runkey", DbType="VarChar(20)")]
		public string runkey
		{
			get
			{
				return this._runkey;
			}
			set
			{
				if ((this._runkey != value))
				{
					this._runkey = value;
				}
			}
		}
	}
	
	public class LoRa_Gas_Protocol_1_6Result
	{
		
		private System.Nullable<double> _USED_GAS;
		
		private System.Nullable<double> _REMAINIG_GAS;
		
		private System.Nullable<double> _BATTERY_ELECTRICITY;
		
		private System.Nullable<double> _BATTERY_STATUS;
		
		public LoRa_Gas_Protocol_1_6Result()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USED_GAS", DbType="Float")]
		public System.Nullable<double> USED_GAS
		{
			get
			{
				return this._USED_GAS;
			}
			set
			{
				if ((this._USED_GAS != value))
				{
					this._USED_GAS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REMAINIG_GAS", DbType="Float")]
		public System.Nullable<double> REMAINIG_GAS
		{
			get
			{
				return this._REMAINIG_GAS;
			}
			set
			{
				if ((this._REMAINIG_GAS != value))
				{
					this._REMAINIG_GAS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BATTERY_ELECTRICITY", DbType="Float")]
		public System.Nullable<double> BATTERY_ELECTRICITY
		{
			get
			{
				return this._BATTERY_ELECTRICITY;
			}
			set
			{
				if ((this._BATTERY_ELECTRICITY != value))
				{
					this._BATTERY_ELECTRICITY = value;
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
	}
	
	public class getconsResult
	{
		
		private string _NAME;
		
		private string _BPNO;
		
		private System.Nullable<double> _I_READ;
		
		private System.Nullable<double> _F_READ;
		
		private System.Nullable<double> _C_READ;
		
		private string _DTTIME;
		
		private System.Nullable<System.DateTime> _CDATE;
		
		public getconsResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPNO", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_I_READ", DbType="Float")]
		public System.Nullable<double> I_READ
		{
			get
			{
				return this._I_READ;
			}
			set
			{
				if ((this._I_READ != value))
				{
					this._I_READ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_READ", DbType="Float")]
		public System.Nullable<double> F_READ
		{
			get
			{
				return this._F_READ;
			}
			set
			{
				if ((this._F_READ != value))
				{
					this._F_READ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_READ", DbType="Float")]
		public System.Nullable<double> C_READ
		{
			get
			{
				return this._C_READ;
			}
			set
			{
				if ((this._C_READ != value))
				{
					this._C_READ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTTIME", DbType="VarChar(15)")]
		public string DTTIME
		{
			get
			{
				return this._DTTIME;
			}
			set
			{
				if ((this._DTTIME != value))
				{
					this._DTTIME = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CDATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> CDATE
		{
			get
			{
				return this._CDATE;
			}
			set
			{
				if ((this._CDATE != value))
				{
					this._CDATE = value;
				}
			}
		}
	}
	
	public class GETSIXMONTHCONS1Result
	{
		
		private string _CDATE;
		
		private System.Nullable<int> _CONSUMTION;
		
		private System.Nullable<System.DateTime> _DTTIME;
		
		public GETSIXMONTHCONS1Result()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CDATE", DbType="VarChar(15)")]
		public string CDATE
		{
			get
			{
				return this._CDATE;
			}
			set
			{
				if ((this._CDATE != value))
				{
					this._CDATE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONSUMTION", DbType="Int")]
		public System.Nullable<int> CONSUMTION
		{
			get
			{
				return this._CONSUMTION;
			}
			set
			{
				if ((this._CONSUMTION != value))
				{
					this._CONSUMTION = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTTIME", DbType="DateTime")]
		public System.Nullable<System.DateTime> DTTIME
		{
			get
			{
				return this._DTTIME;
			}
			set
			{
				if ((this._DTTIME != value))
				{
					this._DTTIME = value;
				}
			}
		}
	}
	
	public class InsRequestResult
	{
		
		private int _ReturnValue;
		
		public InsRequestResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnValue", DbType="Int NOT NULL")]
		public int ReturnValue
		{
			get
			{
				return this._ReturnValue;
			}
			set
			{
				if ((this._ReturnValue != value))
				{
					this._ReturnValue = value;
				}
			}
		}
	}
	
	public class getmeterdetailResult
	{
		
		private string _devui;
		
		private string _serial;
		
		private int _id;
		
		private string _LRID;
		
		private string _APPEUI;
		
		private string _APPKEY;
		
		public getmeterdetailResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL")]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LRID", DbType="VarChar(25)")]
		public string LRID
		{
			get
			{
				return this._LRID;
			}
			set
			{
				if ((this._LRID != value))
				{
					this._LRID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APPEUI", DbType="VarChar(25)")]
		public string APPEUI
		{
			get
			{
				return this._APPEUI;
			}
			set
			{
				if ((this._APPEUI != value))
				{
					this._APPEUI = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APPKEY", DbType="VarChar(100)")]
		public string APPKEY
		{
			get
			{
				return this._APPKEY;
			}
			set
			{
				if ((this._APPKEY != value))
				{
					this._APPKEY = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
