/*
 * Holds one row of a twenty-column query result that LINQ to SQL fills through the private field
 * named in each ColumnAttribute's Storage, matching columns by property name. It carries the same
 * sixteen columns as DATABIND_DASHResult except avgcons, and adds DBDATETIME, lat, lon and
 * address. Declaration order does not affect binding, because each column is found by name. There
 * is no table mapping or change notification, and setters skip only assignments of equal values.
 */
namespace LoraWan_0._2
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;


    public class gettodayng_meterResult
    {
        /// <summary>
        /// Backing field for name. Its Storage string must match this field name, so renaming one
        /// alone breaks the mapping.
        /// </summary>
        private string _name;

        private string _bpno;

        private string _reading;

        private System.Nullable<System.DateTime> _dttime;

        private System.Nullable<int> _port;

        private string _devui;

        private System.Nullable<double> _remain_gas;

        private System.Nullable<double> _elec_battery;

        private System.Nullable<double> _battery_status;

        /// <summary>
        /// One character from a Char(1) column, or null when that column is NULL.
        /// </summary>
        private System.Nullable<char> _MSG_TYPE;

        private string _rfc;

        private string _valve_status;

        private string _lith_status;

        private string _alk_status;

        private string _version;

        /// <summary>
        /// _serial sits after _version here, while DATABIND_DASHResult declares it third. The order
        /// has no effect on which column fills it.
        /// </summary>
        private string _serial;

        /// <summary>
        /// A second nullable DateTime beside _dttime. The two are separate columns, and either may
        /// be null without the other.
        /// </summary>
        private System.Nullable<System.DateTime> _DBDATETIME;

        /// <summary>
        /// _lat and _lon are nullable doubles from Float columns, unlike the string lat and lon in
        /// getalldataResult. Values can move between the two classes only through parsing or
        /// formatting.
        /// </summary>
        private System.Nullable<double> _lat;

        private System.Nullable<double> _lon;

        /// <summary>
        /// Nullable text of up to VarChar(500), the widest column in this class.
        /// </summary>
        private string _address;

        public gettodayng_meterResult()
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
        /// CanBeNull=false marks bpno non-nullable for LINQ to SQL, yet code can still assign null
        /// to the property.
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

        /// <summary>
        /// reading is text from a NOT NULL VarChar(20), not a number, so any numeric use needs
        /// parsing by the caller.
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
                // Lifted != works this way: null against null is skipped, null against a value
                // assigns, and two DateTimes compare by ticks.
                if ((this._dttime != value))
                {
                    this._dttime = value;
                }
            }
        }

        /// <summary>
        /// port is a nullable int, so null and 0 are distinct values, and the setter treats a
        /// switch between them as a change.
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
        /// devui is one of the NOT NULL VarChar(20) columns, together with bpno and reading.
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

        /// <summary>
        /// remain_gas, elec_battery and battery_status are nullable doubles. Arithmetic on a null
        /// one gives null; for example, remain_gas - 1 stays null.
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
        /// rfc holds at most seven characters. Together with valve_status, lith_status and
        /// alk_status, it is one of the NOT NULL text columns.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBDATETIME", DbType="DateTime")]
        public System.Nullable<System.DateTime> DBDATETIME
        {
            get
            {
                return this._DBDATETIME;
            }
            set
            {
                // Setting DBDATETIME to the value it already holds is skipped, and setting null
                // over a value stores null.
                if ((this._DBDATETIME != value))
                {
                    this._DBDATETIME = value;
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
                // The nullable double comparison treats null and 0.0 as different, so replacing a
                // null lat with 0.0 assigns. NaN compares unequal to itself, so assigning NaN over
                // NaN still assigns, with the same stored result.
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

        /// <summary>
        /// address is the last column. Like the other text columns without NOT NULL, it may be
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_address", DbType="VarChar(500)")]
        public string address
        {
            get
            {
                return this._address;
            }
            set
            {
                // String != compares contents, so an address equal in text to the stored one is
                // skipped, even when it is a different string instance.
                if ((this._address != value))
                {
                    this._address = value;
                }
            }
        }
    }
}
