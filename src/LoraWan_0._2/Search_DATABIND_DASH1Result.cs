/*
 * Holds one row of a LINQ to SQL result that joins a name and bpno with device data: serial,
 * reading text, a timestamp, port, devui, gas and battery figures, a one-character MSG_TYPE,
 * several status strings, version, avgcons and short code columns. Every property's
 * ColumnAttribute points Storage at its private field, so materialization writes the fields
 * directly. The compare-then-assign setters run only when code changes a value afterwards. Each
 * value is independent, and no order of assignment is required.
 */
namespace LoraWan_0._2
{
    public class Search_DATABIND_DASH1Result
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

        public Search_DATABIND_DASH1Result()
        {
        }

        /// <summary>
        /// Unlike most string columns here, name and version omit NOT NULL and CanBeNull=false, so
        /// a SQL NULL arrives as a null string and callers must allow for it.
        /// </summary>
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
        /// VarChar(20) NOT NULL describes the server column only: the property accepts null or
        /// longer strings when code assigns them.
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
        /// reading is VarChar(20) text while act_read is a nullable Float, and this class does no
        /// conversion between the two, so they stay separate values.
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

        /// <summary>
        /// A NULL time in the row gives a null dttime, so callers check HasValue before formatting
        /// or comparing it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dttime", DbType="DateTime")]
        public System.Nullable<System.DateTime> dttime
        {
            get
            {
                return this._dttime;
            }
            set
            {
                // DateTime equality compares ticks only, so a new value that differs from the
                // stored one only in DateTimeKind is skipped and the old Kind remains.
                if ((this._dttime != value))
                {
                    this._dttime = value;
                }
            }
        }

        /// <summary>
        /// Int maps to Nullable&lt;int&gt;, so a missing port comes through as null rather than 0
        /// and the two cases stay distinguishable.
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

        /// <summary>
        /// devui is required on the server side (VarChar(20) NOT NULL), yet nothing here checks it,
        /// so a value set in code may still be null.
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
        /// elec_battery and battery_status are both nullable Float columns, so a NULL in either
        /// gives null, not 0.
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
        /// Char(1) maps to a nullable char: a NULL column gives null, otherwise a single character.
        /// Setting 'A' over null stores it, and setting null over null is skipped.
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
        /// VarChar(7) limits what the server returns to seven characters, but the property accepts
        /// any length when code sets it.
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
        /// The status columns are plain text of at most 6 or 12 characters, NOT NULL on the server.
        /// This class does not interpret or validate their contents.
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
        /// VarChar(21) without NOT NULL, so version may be null as well as empty.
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
        /// avgcons is a nullable Float, so a row without a value yields null rather than 0.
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
        /// EDI and lot are both VarChar(3) NOT NULL columns. Like the other strings, the class does
        /// not enforce length or non-null values on assignment.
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
                // For doubles NaN != NaN is true, so assigning NaN always writes even when NaN is
                // already stored. Other equal values are skipped.
                if ((this._act_read != value))
                {
                    this._act_read = value;
                }
            }
        }
    }
}
