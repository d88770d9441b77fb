/*
 * Holds one row of a per-date meter count result as a plain LINQ to SQL result object, with one
 * nullable or string field per returned column. Each property carries a ColumnAttribute whose
 * Storage names its private field, so LINQ to SQL fills those fields directly when it reads a row.
 * The setters only assign, and only when the new value differs. No change notification, validation
 * or shared state exists, so instances can be filled and read in any order.
 */
namespace LoraWan_0._2
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;

    /// <summary>
    /// Rows are created through the parameterless constructor and then populated column by column,
    /// so every field starts at null until the mapper or caller assigns it.
    /// </summary>
    public class METERCOUNT_DATEWISEResult
    {
        /// <summary>
        /// Backs devui. The mapping marks it NOT NULL, but nothing in this class stops it from
        /// staying null, for example on an instance built by hand.
        /// </summary>
        private string _devui;

        private string _serial;

        private string _name;

        private string _bpno;

        /// <summary>
        /// DateTime columns use Nullable&lt;DateTime&gt;, so a database NULL becomes HasValue ==
        /// false rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _DBDATETIME;

        private System.Nullable<System.DateTime> _dttime;

        /// <summary>
        /// SQL Float maps to double, and a NULL coordinate arrives as an empty
        /// Nullable&lt;double&gt;, distinct from 0.0.
        /// </summary>
        private System.Nullable<double> _lat;

        private System.Nullable<double> _lon;

        private string _address;

        private System.Nullable<System.DateTime> _inst_time;

        private System.Nullable<System.DateTime> _NG_DATE;

        /// <summary>
        /// Left empty so that instances can be created without arguments before the column values
        /// are assigned.
        /// </summary>
        public METERCOUNT_DATEWISEResult()
        {
        }
        
        /// <summary>
        /// Storage points the mapper at _devui, so materialization writes the field and skips this
        /// setter. CanBeNull=false records the column's NOT NULL rule for the mapper only.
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
                // String != compares contents ordinally, so assigning an equal string such as "A1"
                // over "A1" leaves the field untouched. The guard has no other side effect.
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
        /// Unlike devui, serial and bpno, this column has no NOT NULL rule, so a null name is an
        /// expected value.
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
                // The lifted != treats null and a value as unequal. Going from null to 2020-01-01
                // assigns, and null to null does not.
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
                // Because NaN != NaN is true, a NaN latitude is always reassigned. The result is
                // the same as skipping the assignment.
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
        /// VarChar(500) describes the database column only. The property accepts strings of any
        /// length.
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
}
