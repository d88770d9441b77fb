/*
 * Holds one row of a query result as a plain object that LINQ to SQL fills column by column. Each
 * property carries a ColumnAttribute whose Storage names the private field that receives the
 * value. Since no Name is given, the result column is matched by the property's own name. The
 * class has no Table attribute and raises no change events, so an instance only carries values
 * read out. Each setter only skips an assignment when the incoming value equals the stored one.
 */
namespace LoraWan_0._2
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;


    public class DATABIND_DASHResult
    {
        /// <summary>
        /// Backing field for name. The attribute's Storage string must match this field's name
        /// exactly, so renaming one without the other breaks the mapping.
        /// </summary>
        private string _name;

        private string _bpno;

        private string _serial;

        private string _reading;

        /// <summary>
        /// Nullable because the DateTime column allows NULL, so a NULL row gives null here rather
        /// than a default DateTime.
        /// </summary>
        private System.Nullable<System.DateTime> _dttime;

        private System.Nullable<int> _port;

        private string _devui;

        private System.Nullable<double> _remain_gas;

        private System.Nullable<double> _elec_battery;

        private System.Nullable<double> _battery_status;

        /// <summary>
        /// Holds the single character of a Char(1) column, or null when the column is NULL.
        /// </summary>
        private System.Nullable<char> _MSG_TYPE;

        private string _rfc;

        private string _valve_status;

        private string _lith_status;

        private string _alk_status;

        private string _version;

        private System.Nullable<double> _avgcons;

        /// <summary>
        /// LINQ to SQL creates each row object through this public parameterless constructor before
        /// filling its fields, so it must stay public and parameterless.
        /// </summary>
        public DATABIND_DASHResult()
        {
        }

        /// <summary>
        /// No CanBeNull is set, so the column is treated as nullable and name may come back null,
        /// unlike bpno below.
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
                // String != compares text, not references. Setting name from "A1" to another
                // string instance that also reads "A1" skips the assignment. Skipping has no other
                // effect, since nothing is notified either way.
                if ((this._name != value))
                {
                    this._name = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false declares the column non-nullable to LINQ to SQL, but the C# string
        /// itself can still be set to null by any caller.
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
                // Lifted != on Nullable<DateTime> works this way: null against null counts as
                // equal and is skipped, null against a value assigns, and two values compare by
                // ticks.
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

        /// <summary>
        /// Float maps to double. When the column is NULL, remain_gas is null and any lifted
        /// arithmetic on it, such as remain_gas * 2, is null too, so callers check HasValue first.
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

        /// <summary>
        /// Char(1) fits one char. Setting null over 'A' counts as a change in the setter and stores
        /// null.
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
        /// VarChar(7) NOT NULL means the column holds at most seven characters and is declared
        /// non-nullable, as are valve_status, lith_status and alk_status below.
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

        /// <summary>
        /// avgcons is the one column here that gettodayng_meterResult does not also carry. That
        /// class adds DBDATETIME, lat, lon and address instead.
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
    }
}
