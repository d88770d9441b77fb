/*
 * Describes the row shapes of four database result sets as plain LINQ to SQL classes, each with
 * private backing fields and public properties tagged with ColumnAttribute. LINQ to SQL builds an
 * instance with the parameterless constructor and, because every attribute names a Storage field,
 * writes each column value into that private field rather than through the property setter. The
 * classes share no state and do not reference each other, so one row object never affects another.
 * Warning 1591, the missing XML comment warning, is turned off for the public members here and
 * turned back on at the end of the file.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// One row per result, with string columns, nullable DateTime columns and nullable double
	/// columns. It is not tied to a table by TableAttribute, so it only describes the columns a
	/// result returns.
	/// </summary>
	public class GetTYPEDescriptionResult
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
		
		private System.Nullable<System.DateTime> _inst_time;
		
		private System.Nullable<System.DateTime> _NG_DATE;

        /// <summary>
        /// The materializer needs a public constructor with no arguments; removing or replacing it
        /// with one that takes arguments stops LINQ to SQL from creating rows of this type. All
        /// fields start as null.
        /// </summary>
        public GetTYPEDescriptionResult()
        {
        }
		
		/// <summary>
		/// The DbType text describes the SQL column and is not checked by this class. The setter
		/// accepts strings longer than 20 characters and also accepts null, even though CanBeNull
		/// is false.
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
				// String inequality here compares by value and ordinal, so setting "A" over "a"
				// assigns, while setting an equal string is skipped. Nothing else happens on
				// change, because no event or notification is raised.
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
		/// The lifted != on DateTime? treats null and null as equal and null against any date as
		/// different. Two dates with the same ticks but a different Kind compare equal, so such an
		/// assignment is skipped and the stored Kind is kept.
		/// </summary>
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
		
		/// <summary>
		/// The SQL type Float is read into double, and a missing value stays null instead of
		/// becoming 0. For example, going from null to 12.5 assigns, and going from null to null
		/// does nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lat", DbType="Float")]
		public System.Nullable<double> lat
		{
			get
			{
				return this._lat;
			}
			set
			{
				// Because NaN never equals itself, a NaN value passes this test on every set and
				// is written again. Any other repeated value is skipped.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NG_DATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> NG_DATE
		{
			get
			{
				return this._NG_DATE;
			}
			set
			{
				if ((this._NG_DATE != value))
				{
					this._NG_DATE = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one row of a report: a string key, a nullable timestamp, a text column limited to 100
	/// characters, four nullable int columns, three nullable double columns and three string
	/// columns declared NOT NULL.
	/// </summary>
	public class get_datalog_reportResult
	{
		
		private string _bpno;
		
		private string _devui;
		
		private System.Nullable<System.DateTime> _dttime;
		
		private string _payload_data;
		
		private System.Nullable<int> _fcnt;
		
		private System.Nullable<int> _rssi;
		
		private System.Nullable<int> _snr;
		
		private System.Nullable<int> _sf_used;
		
		private System.Nullable<double> _used_gas;
		
		private System.Nullable<double> _remain_gas;
		
		private string _valve_status;
		
		private string _lith_status;
		
		private string _volt;
		
		private System.Nullable<double> _act_read;

        /// <summary>
        /// LINQ to SQL creates each row with this constructor before filling it, so the constructor
        /// must stay public and take no parameters.
        /// </summary>
        public get_datalog_reportResult()
        {
        }
		
		/// <summary>
		/// This bpno column is declared NOT NULL with CanBeNull=false, while devui below omits
		/// both. A mapping change must follow the real result set, or reading a null can fail or
		/// leave unexpected nulls.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_devui", DbType="VarChar(20)")]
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
		
		/// <summary>
		/// The SQL Int columns map to int?, so a missing value comes back as null instead of 0.
		/// Callers should check HasValue before doing arithmetic.
		/// </summary>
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
		/// The DbType declares this string non-null with a maximum of 6 characters, but neither
		/// limit is enforced in code. A caller that builds a row by hand can still store null or a
		/// longer string here.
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
		
		/// <summary>
		/// Even though it is named volt, this column is mapped as VarChar(12) text, not a number.
		/// Any numeric use needs parsing by the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_volt", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string volt
		{
			get
			{
				return this._volt;
			}
			set
			{
				if ((this._volt != value))
				{
					this._volt = value;
				}
			}
		}
		
		/// <summary>
		/// The last double column. As with used_gas and remain_gas, the != test skips a write when
		/// the value is unchanged.
		/// </summary>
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
	
	/// <summary>
	/// A shorter row shape holding three string columns, one nullable double and two nullable
	/// timestamps. The two DateTime? columns are separate, and either can be null independently.
	/// </summary>
	public class recon_reportResult
	{
		
		private string _bpno;
		
		private string _name;
		
		private string _serial;
		
		private System.Nullable<double> _gas;
		
		private System.Nullable<System.DateTime> _creditdttime;
		
		private System.Nullable<System.DateTime> _debitdttime;

        /// <summary>
        /// This constructor is needed for materialization, in the same way as for the other result
        /// classes in this file.
        /// </summary>
        public recon_reportResult()
        {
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
		/// The gas value is a double? read from a SQL Float column. If the query returns no value,
		/// it stays null and is not set to zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gas", DbType="Float")]
		public System.Nullable<double> gas
		{
			get
			{
				return this._gas;
			}
			set
			{
				if ((this._gas != value))
				{
					this._gas = value;
				}
			}
		}
		
		/// <summary>
		/// The credit and debit timestamps do not depend on each other, and nothing here checks
		/// their order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditdttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> creditdttime
		{
			get
			{
				return this._creditdttime;
			}
			set
			{
				if ((this._creditdttime != value))
				{
					this._creditdttime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_debitdttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> debitdttime
		{
			get
			{
				return this._debitdttime;
			}
			set
			{
				if ((this._debitdttime != value))
				{
					this._debitdttime = value;
				}
			}
		}
	}

    /// <summary>
    /// Holds five nullable counts returned as one row. The class does not sum or check them against
    /// each other, so any relationship between the totals comes from the query alone.
    /// </summary>
    public class GETMETERSTATUS_DATEWISEResult
    {
        
        private System.Nullable<int> _TOT_METER;
        
        private System.Nullable<int> _METER_ONSITE;
        
        private System.Nullable<int> _METER_CONN_SERVER;
        
        private System.Nullable<int> _PEND_METER;
        
        private System.Nullable<int> _TODAYNG;

        /// <summary>
        /// The fields have no initializers, so a row built by hand without setting them reports
        /// null for every count.
        /// </summary>
        public GETMETERSTATUS_DATEWISEResult()
        {
        }
        
        /// <summary>
        /// The Int column is read into int?, so a null count from the database is kept as null
        /// instead of being shown as zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOT_METER", DbType="Int")]
        public System.Nullable<int> TOT_METER
        {
            get
            {
                return this._TOT_METER;
            }
            set
            {
                // The lifted != on int? means null and 0 are different. Setting 0 over null
                // assigns, while setting 0 over 0 is skipped.
                if ((this._TOT_METER != value))
                {
                    this._TOT_METER = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_METER_ONSITE", DbType="Int")]
        public System.Nullable<int> METER_ONSITE
        {
            get
            {
                return this._METER_ONSITE;
            }
            set
            {
                if ((this._METER_ONSITE != value))
                {
                    this._METER_ONSITE = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_METER_CONN_SERVER", DbType="Int")]
        public System.Nullable<int> METER_CONN_SERVER
        {
            get
            {
                return this._METER_CONN_SERVER;
            }
            set
            {
                if ((this._METER_CONN_SERVER != value))
                {
                    this._METER_CONN_SERVER = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PEND_METER", DbType="Int")]
        public System.Nullable<int> PEND_METER
        {
            get
            {
                return this._PEND_METER;
            }
            set
            {
                if ((this._PEND_METER != value))
                {
                    this._PEND_METER = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TODAYNG", DbType="Int")]
        public System.Nullable<int> TODAYNG
        {
            get
            {
                return this._TODAYNG;
            }
            set
            {
                if ((this._TODAYNG != value))
                {
                    this._TODAYNG = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
