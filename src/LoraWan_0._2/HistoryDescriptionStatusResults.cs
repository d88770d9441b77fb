#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public class gethistoryResult
	{
		
		private System.Nullable<System.DateTime> _dttime;
		
		private string _payload_data;
		
		private System.Nullable<double> _used_gas;
		
		private System.Nullable<double> _battery_status;
		
		private string _devui;
		
		private string _name;
		
		private string _bpno;
		
		private System.Nullable<int> _rssi;
		
		private System.Nullable<int> _snr;
		
		private System.Nullable<double> _remain_gas;
		
		public gethistoryResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payload_data", DbType="VarChar(100)")]
		public string payload_data
		{
			get
			{
				return this._payload_data;
			}
			set
			{
				if ((this._payload_data != value))
				{
					this._payload_data = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_used_gas", DbType="Float")]
		public System.Nullable<double> used_gas
		{
			get
			{
				return this._used_gas;
			}
			set
			{
				if ((this._used_gas != value))
				{
					this._used_gas = value;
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
	}
	
	public class GetComplaintDescriptionResult
	{
		
		private string _name;
		
		private string _bpno;
		
		private string _descr;
		
		private System.Nullable<System.DateTime> _comp_time;
		
		private string _reply_msg;
		
		private System.Nullable<System.DateTime> _reply_time;
		
		private int _id;
		
		public GetComplaintDescriptionResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="VarChar(30)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descr", DbType="VarChar(500)")]
		public string descr
		{
			get
			{
				return this._descr;
			}
			set
			{
				if ((this._descr != value))
				{
					this._descr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comp_time", DbType="DateTime")]
		public System.Nullable<System.DateTime> comp_time
		{
			get
			{
				return this._comp_time;
			}
			set
			{
				if ((this._comp_time != value))
				{
					this._comp_time = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reply_msg", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string reply_msg
		{
			get
			{
				return this._reply_msg;
			}
			set
			{
				if ((this._reply_msg != value))
				{
					this._reply_msg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reply_time", DbType="DateTime")]
		public System.Nullable<System.DateTime> reply_time
		{
			get
			{
				return this._reply_time;
			}
			set
			{
				if ((this._reply_time != value))
				{
					this._reply_time = value;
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
	}
	
	public class updateConsumerStatusResult
	{
		
		private int _SuccessMsg;
		
		public updateConsumerStatusResult()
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
	
	public class InsWaterTapingStatusResult
	{
		
		private int _SuccessMsg;
		
		public InsWaterTapingStatusResult()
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
	
	public class emi_sc2Result
	{
		
		private string _name;
		
		private string _bpno;
		
		private System.Nullable<double> _amount;
		
		private System.Nullable<System.DateTime> _duedt;
		
		private System.Nullable<int> _sequence;
		
		private string _status;
		
		private System.Nullable<System.DateTime> _paydt;
		
		private string _TRANSACTION_ID;
		
		private System.Nullable<double> _alloted_rech_amt;
		
		private string _Description;
		
		public emi_sc2Result()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_amount", DbType="Float")]
		public System.Nullable<double> amount
		{
			get
			{
				return this._amount;
			}
			set
			{
				if ((this._amount != value))
				{
					this._amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_duedt", DbType="DateTime")]
		public System.Nullable<System.DateTime> duedt
		{
			get
			{
				return this._duedt;
			}
			set
			{
				if ((this._duedt != value))
				{
					this._duedt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sequence", DbType="Int")]
		public System.Nullable<int> sequence
		{
			get
			{
				return this._sequence;
			}
			set
			{
				if ((this._sequence != value))
				{
					this._sequence = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="VarChar(4) NOT NULL", CanBeNull=false)]
		public string status
		{
			get
			{
				return this._status;
			}
			set
			{
				if ((this._status != value))
				{
					this._status = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_paydt", DbType="DateTime")]
		public System.Nullable<System.DateTime> paydt
		{
			get
			{
				return this._paydt;
			}
			set
			{
				if ((this._paydt != value))
				{
					this._paydt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRANSACTION_ID", DbType="VarChar(40)")]
		public string TRANSACTION_ID
		{
			get
			{
				return this._TRANSACTION_ID;
			}
			set
			{
				if ((this._TRANSACTION_ID != value))
				{
					this._TRANSACTION_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_alloted_rech_amt", DbType="Float")]
		public System.Nullable<double> alloted_rech_amt
		{
			get
			{
				return this._alloted_rech_amt;
			}
			set
			{
				if ((this._alloted_rech_amt != value))
				{
					this._alloted_rech_amt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(7) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this._Description = value;
				}
			}
		}
	}
	
	public class GetTDPDDescriptionResult
	{
		
		private string _name;
		
		private string _bpno;
		
		private string _address;
		
		public GetTDPDDescriptionResult()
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
	}
}
#pragma warning restore 1591
