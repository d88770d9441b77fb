/*
 * Holds one row of a twelve-column query result filled by LINQ to SQL. Each column lands in the
 * private field that its ColumnAttribute's Storage names and is matched by property name. Values
 * stay in the types declared here: some numbers arrive as text and others as int, so callers parse
 * or convert per property. There is no table mapping or change notification, and setters skip only
 * assignments of an equal value.
 */
namespace LoraWan_0._2
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;


    public class getalldataResult
    {
        private string _deveui;

        private System.Nullable<System.DateTime> _timestamp;

        private string _devaddr;

        /// <summary>
        /// Nullable int for an Int column that allows NULL, so a NULL row leaves fcnt with HasValue
        /// false.
        /// </summary>
        private System.Nullable<int> _fcnt;

        private System.Nullable<int> _port;

        /// <summary>
        /// _rssi is kept as a string from VarChar(30), while _snr below is a nullable int, so the
        /// two need different handling before numeric use.
        /// </summary>
        private string _rssi;

        private System.Nullable<int> _dr_used;

        /// <summary>
        /// VarChar(8000) is the widest column here. The whole text is stored as one string, with no
        /// splitting or decoding in this class.
        /// </summary>
        private string _dataframe1;

        private System.Nullable<int> _snr;

        /// <summary>
        /// _lat and _lon are strings from NOT NULL VarChar(30) columns, whereas
        /// gettodayng_meterResult maps lat and lon as nullable doubles.
        /// </summary>
        private string _lat;

        private string _lon;

        private string _serial;

        public getalldataResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deveui", DbType="VarChar(20)")]
        public string deveui
        {
            get
            {
                return this._deveui;
            }
            set
            {
                if ((this._deveui != value))
                {
                    this._deveui = value;
                }
            }
        }

        /// <summary>
        /// timestamp is a nullable DateTime, and null means the column was NULL for that row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_timestamp", DbType="DateTime")]
        public System.Nullable<System.DateTime> timestamp
        {
            get
            {
                return this._timestamp;
            }
            set
            {
                if ((this._timestamp != value))
                {
                    this._timestamp = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_devaddr", DbType="VarChar(20)")]
        public string devaddr
        {
            get
            {
                return this._devaddr;
            }
            set
            {
                if ((this._devaddr != value))
                {
                    this._devaddr = value;
                }
            }
        }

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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rssi", DbType="VarChar(30)")]
        public string rssi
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

        /// <summary>
        /// dr_used is a nullable int, so null and 0 are different values here, and the setter
        /// treats switching between them as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dr_used", DbType="Int")]
        public System.Nullable<int> dr_used
        {
            get
            {
                return this._dr_used;
            }
            set
            {
                if ((this._dr_used != value))
                {
                    this._dr_used = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dataframe1", DbType="VarChar(8000)")]
        public string dataframe1
        {
            get
            {
                return this._dataframe1;
            }
            set
            {
                // The setter compares the full string before skipping, so for an 8000-character
                // value an equal copy is scanned end to end.
                if ((this._dataframe1 != value))
                {
                    this._dataframe1 = value;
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

        /// <summary>
        /// CanBeNull=false marks lat non-nullable for LINQ to SQL. Parsing it to a number is left
        /// to callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lat", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
        public string lat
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lon", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
        public string lon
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
        /// serial is the last column and is nullable. It has the same VarChar(20) width as serial
        /// in DATABIND_DASHResult.
        /// </summary>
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
    }
}
