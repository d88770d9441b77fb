/*
 * Carries one row of a meter count report as a LINQ to SQL result object, with the same columns as
 * the date-wise result type but with name declared last. ColumnAttribute Storage names route each
 * column straight into its private field when rows are read. Each setter assigns only on a change
 * and raises nothing, so the object is a passive value holder.
 */
namespace LoraWan_0._2
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;

    /// <summary>
    /// Has no keys, relationships or events. Equality between instances is reference equality,
    /// because neither Equals nor GetHashCode is overridden.
    /// </summary>
    public class METERCOUNT_REPORTResult
    {
        /// <summary>
        /// devui, serial and bpno are the three columns declared NOT NULL. Every other field here
        /// may legitimately hold null.
        /// </summary>
        private string _devui;

        private string _serial;

        private string _bpno;

        /// <summary>
        /// Both DBDATETIME and dttime are nullable DateTime values. A missing database value stays
        /// null rather than becoming a default date.
        /// </summary>
        private System.Nullable<System.DateTime> _DBDATETIME;

        private System.Nullable<System.DateTime> _dttime;

        private System.Nullable<double> _lat;

        private System.Nullable<double> _lon;

        private string _address;

        private System.Nullable<System.DateTime> _inst_time;

        private System.Nullable<System.DateTime> _NG_DATE;

        private string _name;

        /// <summary>
        /// Takes no arguments, so a new instance has every field null until its columns are
        /// assigned.
        /// </summary>
        public METERCOUNT_REPORTResult()
        {
        }

        /// <summary>
        /// When the mapper reads a row it writes _devui through Storage, so logic added to this
        /// setter would not run during materialization.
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
                // Comparison is by string value, not by reference. Two separately built strings
                // with equal text count as unchanged.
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

        /// <summary>
        /// VarChar(20) NOT NULL is metadata for the mapper. A 30-character bpno assigned in code is
        /// stored without complaint.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBDATETIME", DbType="DateTime")]
        public System.Nullable<System.DateTime> DBDATETIME
        {
            get
            {
                return this._DBDATETIME;
            }
            set
            {
                // Nullable comparison: the pair 2021-05-01 and 2021-05-01 skips the write, while a
                // pair of null and 2021-05-01 performs it.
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
                // lat and lon are independent Nullable<double> values, so one can be present while
                // the other is null.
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
        
        /// <summary>
        /// NG_DATE is a nullable DateTime like inst_time. An absent value reads back as null.
        /// </summary>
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
        
        /// <summary>
        /// Maps the same VarChar(50) nullable name column as the date-wise result, here placed
        /// after NG_DATE.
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
    }
}
