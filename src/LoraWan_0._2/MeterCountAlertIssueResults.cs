/*
 * Three plain row types that LINQ to SQL can fill from query results, one object per row, through
 * the Column attributes on their properties. Each property is backed by a private field, and the
 * attribute's Storage setting names that field. When LINQ to SQL builds a row it writes the field
 * directly and skips the setter. Calling code that reads or changes a row afterwards goes through
 * the getters and setters. No state is shared between instances or between the three types, and
 * nothing here depends on the order of calls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LoraWan_0._2
{
    /// <summary>
    /// One result row with eleven mapped columns. The meter_issue_descrResult type further down
    /// declares the same eleven columns with the same SQL types and nullability. Because the two
    /// types are separate, a column added to one has to be added to the other by hand.
    /// </summary>
    public class METERCOUNTResult
    {
        /// <summary>
        /// Backing field named by the Storage setting on devui. If this field is renamed and the
        /// Storage text is not, LINQ to SQL can't find the field to write into when it builds the
        /// row.
        /// </summary>
        private string _devui;

        private string _serial;

        private string _name;

        private string _bpno;

        /// <summary>
        /// Nullable because the column's DbType has no NOT NULL, so a database NULL arrives here as
        /// null rather than as DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _DBDATETIME;

        private System.Nullable<System.DateTime> _dttime;

        private System.Nullable<double> _lat;

        private System.Nullable<double> _lon;

        private string _address;

        private System.Nullable<System.DateTime> _inst_time;

        private System.Nullable<System.DateTime> _NG_DATE;

        /// <summary>
        /// The constructor has no parameters and sets nothing. LINQ to SQL creates each row object
        /// this way and then fills the fields, so every field stays null until a column value is
        /// copied in.
        /// </summary>
        public METERCOUNTResult()
        {
        }

        /// <summary>
        /// No Name is given in the attribute, so the result column is matched by the property name
        /// "devui". Renaming the property without adding Name = "devui" breaks that match.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_devui", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string devui
        {
            get
            {
                return this._devui;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string leaves the field as
                // it is. No event is raised either way, so the check only skips a redundant
                // assignment.
                if ((this._devui != value))
                {
                    this._devui = value;
                }
            }
        }

        /// <summary>
        /// The DbType text records the column's SQL type for LINQ to SQL. The setter neither trims
        /// nor checks length, so a 25-character string assigned in code is stored whole.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_serial", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_name", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_bpno", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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
        /// DBDATETIME and dttime are two separate nullable columns, and neither is derived from the
        /// other anywhere in this type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DBDATETIME", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DBDATETIME
        {
            get
            {
                return this._DBDATETIME;
            }
            set
            {
                // With Nullable<DateTime> the != is lifted. Comparing null with null is false, so
                // nothing is assigned. Comparing null with a date, or two different dates, is
                // true, so the new value is stored.
                if ((this._DBDATETIME != value))
                {
                    this._DBDATETIME = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_dttime", DbType = "DateTime")]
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
        /// SQL Float maps to double? here. A NULL latitude stays null rather than becoming 0.0, so
        /// code that draws positions must handle null for lat and lon separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_lat", DbType = "Float")]
        public System.Nullable<double> lat
        {
            get
            {
                return this._lat;
            }
            set
            {
                if ((this._lat != value))
                {
                    this._lat = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_lon", DbType = "Float")]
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
        /// CanBeNull is left at its default, so unlike devui, serial, name and bpno, address may
        /// legitimately be null in a row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_address", DbType = "VarChar(500)")]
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

        /// <summary>
        /// inst_time and NG_DATE are both nullable, so either may be null in a row where the other
        /// has a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_inst_time", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NG_DATE", DbType = "DateTime")]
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
    /// This row type has nine columns: the eleven of METERCOUNTResult without address and
    /// inst_time. Its name column also allows NULL. Code that moves data between this type and the
    /// other two must handle both differences.
    /// </summary>
    public class GETALERTDESC1Result
    {
        /// <summary>
        /// The fields hold values written by LINQ to SQL through the Storage mapping and values
        /// assigned later through the setters. They are the same fields, so no separate copy is
        /// kept.
        /// </summary>
        private string _devui;

        private string _serial;

        private string _name;

        private string _bpno;

        private System.Nullable<System.DateTime> _DBDATETIME;

        private System.Nullable<System.DateTime> _dttime;

        private System.Nullable<double> _lat;

        private System.Nullable<double> _lon;

        private System.Nullable<System.DateTime> _NG_DATE;

        public GETALERTDESC1Result()
        {
        }

        /// <summary>
        /// devui, serial and bpno are still declared NOT NULL with CanBeNull = false, the same as
        /// in the other two types.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_devui", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_serial", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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
        /// Unlike the other two types, name here has no NOT NULL and no CanBeNull = false. A row
        /// can therefore carry a null name, and code reading it must allow for that.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_name", DbType = "VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_bpno", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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
        /// DBDATETIME keeps the same nullable DateTime mapping as in METERCOUNTResult, so a value
        /// copied between the two types needs no conversion.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DBDATETIME", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_dttime", DbType = "DateTime")]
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
        /// lat and lon are still Float mapped to double?, matching the other types, so coordinates
        /// copy across without conversion.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_lat", DbType = "Float")]
        public System.Nullable<double> lat
        {
            get
            {
                return this._lat;
            }
            set
            {
                if ((this._lat != value))
                {
                    this._lat = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_lon", DbType = "Float")]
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
        /// NG_DATE is the last column of this type. There is no address or inst_time after it,
        /// unlike in the other two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NG_DATE", DbType = "DateTime")]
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
    /// Another eleven-column row with the same members, SQL types and nullability as
    /// METERCOUNTResult. A row of one can be copied into the other field by field without
    /// conversion or null handling.
    /// </summary>
    public class meter_issue_descrResult
    {
        /// <summary>
        /// Private backing field written straight by LINQ to SQL through the Storage name on devui.
        /// It is reached only through the property after that.
        /// </summary>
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
        /// The parameterless constructor lets LINQ to SQL create an empty row before copying column
        /// values into the named fields.
        /// </summary>
        public meter_issue_descrResult()
        {
        }

        /// <summary>
        /// The column match relies on the property name, as in the other types, since the attribute
        /// sets no Name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_devui", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_serial", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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
        /// name is NOT NULL here, as in METERCOUNTResult and unlike GETALERTDESC1Result.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_name", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_bpno", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DBDATETIME", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_dttime", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_lat", DbType = "Float")]
        public System.Nullable<double> lat
        {
            get
            {
                return this._lat;
            }
            set
            {
                if ((this._lat != value))
                {
                    this._lat = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_lon", DbType = "Float")]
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
        /// address allows up to 500 characters in SQL and may be null. The setter applies neither
        /// limit, so any string or null is accepted when assigned in code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_address", DbType = "VarChar(500)")]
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

        /// <summary>
        /// inst_time is a nullable date. A NULL column becomes null here, and the setter stores a
        /// new value only when it differs under the lifted != comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_inst_time", DbType = "DateTime")]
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
        /// NG_DATE follows the same pattern. When both old and new values are null, or both hold
        /// the same DateTime, the field is left unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NG_DATE", DbType = "DateTime")]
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
