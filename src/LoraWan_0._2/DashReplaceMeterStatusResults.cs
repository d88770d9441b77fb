#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class DATABIND_DASH1Result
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
		
		private string _EDI;
		
		private string _lot;
		
		private System.Nullable<double> _act_read;
		
		public DATABIND_DASH1Result()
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
				if ((this._avgcons != value))
				{
					this._avgcons = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_act_read", DbType="Float")]
		public System.Nullable<double> act_read
		{
			get
			{
				return this._act_read;
			}
			set
			{
				if ((this._act_read != value))
				{
					this._act_read = value;
				}
			}
		}
	}

    public partial class ReplaceMeter_detResult
    {

        private int _Id;
        private string _BPNO;
        private string _OldMeterNo;
        private System.Nullable<double> _OldIndex;
        private string _NewMeter;
        private System.Nullable<double> _NewIndex;
        private string _ReplaceDateTime;
        private System.Nullable<double> _RemainGas;

        public ReplaceMeter_detResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "Int NOT NULL")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BPNO", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OldMeterNo", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string OldMeterNo
        {
            get
            {
                return this._OldMeterNo;
            }
            set
            {
                if ((this._OldMeterNo != value))
                {
                    this._OldMeterNo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OldIndex", DbType = "Float")]
        public System.Nullable<double> OldIndex
        {
            get
            {
                return this._OldIndex;
            }
            set
            {
                if ((this._OldIndex != value))
                {
                    this._OldIndex = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewMeter", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string NewMeter
        {
            get
            {
                return this._NewMeter;
            }
            set
            {
                if ((this._NewMeter != value))
                {
                    this._NewMeter = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewIndex", DbType = "Float")]
        public System.Nullable<double> NewIndex
        {
            get
            {
                return this._NewIndex;
            }
            set
            {
                if ((this._NewIndex != value))
                {
                    this._NewIndex = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReplaceDateTime", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string ReplaceDateTime
        {
            get
            {
                return this._ReplaceDateTime;
            }
            set
            {
                if ((this._ReplaceDateTime != value))
                {
                    this._ReplaceDateTime = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RemainGas", DbType = "Float")]
        public System.Nullable<double> RemainGas
        {
            get
            {
                return this._RemainGas;
            }
            set
            {
                if ((this._RemainGas != value))
                {
                    this._RemainGas = value;
                }
            }
        }
    }

    public partial class GetTDPDStatusResult
    {

        private System.Nullable<int> _TD;
        private System.Nullable<int> _PD;
        private System.Nullable<int> _REP_METER;

        public GetTDPDStatusResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TD", DbType = "Int")]
        public System.Nullable<int> TD
        {
            get
            {
                return this._TD;
            }
            set
            {
                if ((this._TD != value))
                {
                    this._TD = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PD", DbType = "Int")]
        public System.Nullable<int> PD
        {
            get
            {
                return this._PD;
            }
            set
            {
                if ((this._PD != value))
                {
                    this._PD = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_REP_METER", DbType = "Int")]
        public System.Nullable<int> REP_METER
        {
            get
            {
                return this._REP_METER;
            }
            set
            {
                if ((this._REP_METER != value))
                {
                    this._REP_METER = value;
                }
            }
        }
    }

    public partial class GetCustTypeStatusResult
    {

        private System.Nullable<int> _EDI;
        private System.Nullable<int> _EMI;
        private System.Nullable<int> _PVT;

        public GetCustTypeStatusResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EDI", DbType = "Int")]
        public System.Nullable<int> EDI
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EMI", DbType = "Int")]
        public System.Nullable<int> EMI
        {
            get
            {
                return this._EMI;
            }
            set
            {
                if ((this._EMI != value))
                {
                    this._EMI = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PVT", DbType = "Int")]
        public System.Nullable<int> PVT
        {
            get
            {
                return this._PVT;
            }
            set
            {
                if ((this._PVT != value))
                {
                    this._PVT = value;
                }
            }
        }
    }

    public partial class getReplaceMeterconsumerResult
    {

        private int _Id;
        private string _BPNO;
        private string _OldMeterNo;
        private System.Nullable<double> _OldIndex;
        private string _NewMeter;
        private System.Nullable<double> _NewIndex;
        private string _ReplaceDateTime;
        private System.Nullable<double> _RemainGas;
        private string _reason;

        public getReplaceMeterconsumerResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "Int NOT NULL")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BPNO", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OldMeterNo", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string OldMeterNo
        {
            get
            {
                return this._OldMeterNo;
            }
            set
            {
                if ((this._OldMeterNo != value))
                {
                    this._OldMeterNo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OldIndex", DbType = "Float")]
        public System.Nullable<double> OldIndex
        {
            get
            {
                return this._OldIndex;
            }
            set
            {
                if ((this._OldIndex != value))
                {
                    this._OldIndex = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewMeter", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string NewMeter
        {
            get
            {
                return this._NewMeter;
            }
            set
            {
                if ((this._NewMeter != value))
                {
                    this._NewMeter = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewIndex", DbType = "Float")]
        public System.Nullable<double> NewIndex
        {
            get
            {
                return this._NewIndex;
            }
            set
            {
                if ((this._NewIndex != value))
                {
                    this._NewIndex = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReplaceDateTime", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string ReplaceDateTime
        {
            get
            {
                return this._ReplaceDateTime;
            }
            set
            {
                if ((this._ReplaceDateTime != value))
                {
                    this._ReplaceDateTime = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RemainGas", DbType = "Float")]
        public System.Nullable<double> RemainGas
        {
            get
            {
                return this._RemainGas;
            }
            set
            {
                if ((this._RemainGas != value))
                {
                    this._RemainGas = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_reason", DbType = "VarChar(200)")]
        public string reason
        {
            get
            {
                return this._reason;
            }
            set
            {
                if ((this._reason != value))
                {
                    this._reason = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
