/*
 * Defines three plain result classes whose instances LINQ to SQL fills from query rows, matching
 * each result column by name to a property marked with ColumnAttribute. Every attribute names a
 * Storage field, so the mapper writes each value straight into the private backing field instead
 * of calling the setter; the setters' change checks run only when application code assigns a
 * property. The classes share no state and call nothing, and a database NULL arrives as null in
 * both the Nullable fields and the string fields. gethistory_tclResult carries seven columns. The
 * two coordinate classes carry the same eleven columns, adding serial, lat, lon and address, and
 * both mark devui as not null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using LoraWan_0._2;



namespace LoraWan_0._2
{
    /// <summary>
    /// Holds one row of seven columns with no position data. Unlike the coordinate classes, its
    /// devui mapping omits CanBeNull = false, so a row with a NULL devui loads here as a null
    /// string instead of being treated as a non-null column.
    /// </summary>
    public class gethistory_tclResult
    {
        /// <summary>
        /// Backing field named by the devui attribute's Storage; materialization writes here
        /// directly, bypassing the setter below.
        /// </summary>
        private string _devui;

        private System.Nullable<int> _fcnt;

        private System.Nullable<int> _port;

        private System.Nullable<int> _rssi;

        private System.Nullable<int> _sf_used;

        private System.Nullable<int> _snr;

        private System.Nullable<System.DateTime> _dttime;

        /// <summary>
        /// Left empty because LINQ to SQL needs a parameterless constructor to create each row
        /// object before filling its fields; every field starts as null.
        /// </summary>
        public gethistory_tclResult()
        {
        }

        /// <summary>
        /// The VarChar(20) in DbType is mapping metadata only; nothing in this class checks length,
        /// so assigning a 25-character string keeps all 25 characters in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_devui", DbType = "VarChar(20)")]
        public string devui
        {
            get
            {
                return this._devui;
            }
            set
            {
                // String != compares text, not references, so assigning a different string
                // instance with the same characters leaves the field untouched; with no change
                // notification here, skipping or assigning has the same visible result.
                if ((this._devui != value))
                {
                    this._devui = value;
                }
            }
        }

        /// <summary>
        /// Nullable so that a NULL fcnt column loads as null instead of failing conversion to a
        /// plain int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_fcnt", DbType = "Int")]
        public System.Nullable<int> fcnt
        {
            get
            {
                return this._fcnt;
            }
            set
            {
                // The comparison is lifted over Nullable: with _fcnt null and value 5 it yields
                // true and stores 5, and with both null it yields false and stores nothing, which
                // leaves the same null either way.
                if ((this._fcnt != value))
                {
                    this._fcnt = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_port", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_rssi", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_sf_used", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_snr", DbType = "Int")]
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

        /// <summary>
        /// Maps to SQL DateTime; a NULL column loads as a null DateTime? rather than
        /// DateTime.MinValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_dttime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> dttime
        {
            get
            {
                return this._dttime;
            }
            set
            {
                // Nullable DateTime comparison is true when exactly one side is null or when both
                // hold different ticks, so a change in Kind alone, with equal ticks, is not
                // stored.
                if ((this._dttime != value))
                {
                    this._dttime = value;
                }
            }
        }
    }
}

namespace LoraWan_0._2
{
    /// <summary>
    /// Row shape for the coordinate search: the seven columns of the history row plus serial, lat,
    /// lon and address, with devui declared not null. Its members match GETCOORDINATE_TCLResult one
    /// for one, so a column change here needs the same change there to keep both mappings alike.
    /// </summary>
    public class GETCOORDINATE_SEARCH_tclResult
    {

        private string _devui;

        private string _serial;

        private System.Nullable<System.DateTime> _dttime;

        private System.Nullable<int> _fcnt;

        private System.Nullable<int> _port;

        private System.Nullable<int> _rssi;

        private System.Nullable<int> _sf_used;

        private System.Nullable<int> _snr;

        private System.Nullable<double> _lat;

        private System.Nullable<double> _lon;

        private string _address;

        public GETCOORDINATE_SEARCH_tclResult()
        {
        }

        /// <summary>
        /// CanBeNull = false tells the mapper the devui column cannot be NULL; the setter itself
        /// still accepts null when code assigns it.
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

        /// <summary>
        /// serial has no CanBeNull setting, so a NULL serial loads as a null string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_serial", DbType = "VarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_fcnt", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_port", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_rssi", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_sf_used", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_snr", DbType = "Int")]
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

        /// <summary>
        /// SQL Float without a size is 64-bit, which matches the double backing field, so values
        /// load without narrowing.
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
                // The lifted double comparison treats NaN as unequal to itself, so assigning NaN
                // over a stored NaN still writes the field.
                if ((this._lat != value))
                {
                    this._lat = value;
                }
            }
        }

        /// <summary>
        /// lon is mapped the same way as lat; either one can be null on its own, so code reading a
        /// position must check both.
        /// </summary>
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
        /// address allows up to 500 characters in the mapping metadata, a limit this class does not
        /// check on assignment.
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
    }
}

namespace LoraWan_0._2
{

    /// <summary>
    /// Same eleven columns, types and null rules as GETCOORDINATE_SEARCH_tclResult, kept as a
    /// separate type; a column added to either class must also be added to the other for the two
    /// result shapes to stay identical.
    /// </summary>
    public class GETCOORDINATE_TCLResult
    {

        private string _devui;

        private string _serial;

        private System.Nullable<System.DateTime> _dttime;

        private System.Nullable<int> _fcnt;

        private System.Nullable<int> _port;

        private System.Nullable<int> _rssi;

        private System.Nullable<int> _sf_used;

        private System.Nullable<int> _snr;

        private System.Nullable<double> _lat;

        private System.Nullable<double> _lon;

        private string _address;

        public GETCOORDINATE_TCLResult()
        {
        }

        /// <summary>
        /// As in the search class, devui is the only column here marked not null; the other ten may
        /// come back null.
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

        /// <summary>
        /// serial is VarChar(20) like devui, and its length is likewise not checked by the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_serial", DbType = "VarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_fcnt", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_port", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_rssi", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_sf_used", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_snr", DbType = "Int")]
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

        /// <summary>
        /// lat and lon come back independently nullable doubles; a row may carry an address with no
        /// coordinates or coordinates with no address.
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
        /// The last column in the row; like every other field it is filled through its Storage
        /// field, so this setter runs only on assignments made in code.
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
    }
}
