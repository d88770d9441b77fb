/*
 * Declares five plain row classes that LINQ to SQL fills from query results, with each property
 * tagged by a ColumnAttribute that names its private backing field and its SQL type. When rows are
 * read, the mapper writes straight into the field named by Storage, so the property setters run
 * only when application code assigns values itself. The classes hold values and nothing else:
 * there is no shared state and no required call order, and every setter stores a value only when
 * it differs from the current one. Several classes repeat the same columns (name, bpno, serial,
 * lat, lon, dttime) with the same SQL types.
 */
using System;
using System.Data.Linq.Mapping;

namespace LoraWan_0._2
{
    /// <summary>
    /// One result row with twelve columns: identity text, a position, a timestamp and five nullable
    /// integer readings. Only bpno and devui are mapped as non-nullable; every other column may
    /// come back as NULL.
    /// </summary>
    public class getcustalldataResult
    {

        /// <summary>
        /// Backing field named in the Storage setting below; LINQ to SQL assigns it directly while
        /// materializing a row, bypassing the name setter.
        /// </summary>
        private string _name;

        /// <summary>
        /// Holds a column mapped NOT NULL, but nothing in this class stops code from assigning null
        /// to it in memory.
        /// </summary>
        private string _bpno;

        private string _serial;

        /// <summary>
        /// Nullable so that a SQL NULL coordinate arrives as null rather than 0.0, which would be a
        /// real position.
        /// </summary>
        private System.Nullable<double> _lat;

        private System.Nullable<double> _lon;

        private System.Nullable<System.DateTime> _dttime;

        /// <summary>
        /// fcnt, port, rssi, snr and sf_used are all nullable ints, so a NULL column reads as null
        /// and not as 0.
        /// </summary>
        private System.Nullable<int> _fcnt;

        private System.Nullable<int> _port;

        private System.Nullable<int> _rssi;

        private System.Nullable<int> _snr;

        private System.Nullable<int> _sf_used;

        private string _devui;

        /// <summary>
        /// Parameterless constructor, which LINQ to SQL needs in order to create the instance
        /// before it fills the fields.
        /// </summary>
        public getcustalldataResult()
        {
        }

        /// <summary>
        /// No Name is given in the attribute, so the result column is matched by the property name;
        /// renaming this property changes which column binds to it. VarChar(50) describes the
        /// database column only, and the setter does not check the length.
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
                // The string != operator compares contents, so assigning an equal string, or null
                // when the field is already null, leaves the field untouched.
                if ((this._name != value))
                {
                    this._name = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false records that this column is declared NOT NULL in the result set.
        /// </summary>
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

        /// <summary>
        /// A SQL Float is an 8-byte floating-point value, which is why it maps onto double.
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
                // Lifted comparison on double?: with _lat null and value 12.5 the values differ
                // and 12.5 is stored; with both null they count as equal and the assignment is
                // skipped.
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
        /// Maps a SQL DateTime column; no conversion or time-zone handling takes place here.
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
                if ((this._dttime != value))
                {
                    this._dttime = value;
                }
            }
        }

        /// <summary>
        /// Int maps to int; like the other numeric columns it is nullable because the mapping does
        /// not declare NOT NULL.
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
                // Same guard as the other setters: null and 3 differ, so 3 is stored, while 3 and
                // 3 are equal and nothing changes.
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
        /// Another nullable Int column; the value is passed through without any range check.
        /// </summary>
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

        /// <summary>
        /// Second non-nullable column in this class, mapped as VarChar(20) NOT NULL like bpno.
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



    }

    /// <summary>
    /// Coordinate result row with nine columns: identity text, a position, a free-text address, two
    /// separate timestamps and an UPTIME column held as text.
    /// </summary>
    public class GETCOORDINATE_SEARCHResult
    {

        private string _name;

        private string _bpno;

        /// <summary>
        /// The backing field and the property are upper-case LAT here, while the other classes use
        /// lat, so code reading this row must use LAT.
        /// </summary>
        private System.Nullable<double> _LAT;

        private System.Nullable<double> _lon;

        private string _address;

        private string _serial;

        private System.Nullable<System.DateTime> _dbdatetime;

        private System.Nullable<System.DateTime> _dttime;

        /// <summary>
        /// Holds UPTIME as a string, not as a DateTime or TimeSpan.
        /// </summary>
        private string _UPTIME;

        /// <summary>
        /// Empty constructor for the mapper, which then fills fields through Storage.
        /// </summary>
        public GETCOORDINATE_SEARCHResult()
        {
        }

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

        /// <summary>
        /// Mapped NOT NULL with CanBeNull = false, the same as bpno in the other classes.
        /// </summary>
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
        /// Column bound by the name LAT; if the property is renamed to lat, the binding changes
        /// along with it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LAT", DbType = "Float")]
        public System.Nullable<double> LAT
        {
            get
            {
                return this._LAT;
            }
            set
            {
                if ((this._LAT != value))
                {
                    this._LAT = value;
                }
            }
        }

        /// <summary>
        /// Lower-case lon sits beside the upper-case LAT, so the two coordinates do not share one
        /// naming style.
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
        /// Allows up to 500 characters in the database, ten times the name column; the setter
        /// enforces no limit.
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

        /// <summary>
        /// dbdatetime and dttime are two separate nullable timestamps; the class does not relate
        /// them or compare them in any way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_dbdatetime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> dbdatetime
        {
            get
            {
                return this._dbdatetime;
            }
            set
            {
                if ((this._dbdatetime != value))
                {
                    this._dbdatetime = value;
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
        /// Mapped as VarChar, so any formatting, parsing or time arithmetic on this value happens
        /// outside this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UPTIME", DbType = "VarChar(111)")]
        public string UPTIME
        {
            get
            {
                return this._UPTIME;
            }
            set
            {
                if ((this._UPTIME != value))
                {
                    this._UPTIME = value;
                }
            }
        }
    }

    /// <summary>
    /// Alert result row with eight columns: devui, serial, name and bpno for identity, two
    /// timestamps and a position. devui and bpno are the only columns mapped as non-nullable.
    /// </summary>
    public class GETALERTDESCResult
    {

        private string _devui;

        private string _serial;

        private string _name;

        private string _bpno;

        /// <summary>
        /// Upper-case DBDATETIME, unlike dbdatetime in GETCOORDINATE_SEARCHResult, so the two
        /// classes expose the same kind of timestamp under different names.
        /// </summary>
        private System.Nullable<System.DateTime> _DBDATETIME;

        private System.Nullable<System.DateTime> _dttime;

        private System.Nullable<double> _lat;

        private System.Nullable<double> _lon;

        public GETALERTDESCResult()
        {
        }

        /// <summary>
        /// Non-nullable device column; in GETPINGEDDATAResult the same column is mapped without NOT
        /// NULL.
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
        /// Binds to the column named DBDATETIME through the property name, because no Name is set
        /// in the attribute.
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
        /// Nullable position: a row whose lat and lon are null has no coordinates, and none are
        /// substituted here.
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
    }


    /// <summary>
    /// Ping result row with seven columns: a timestamp, a payload string, two floating-point
    /// readings, and devui, name and bpno. It has no position columns.
    /// </summary>
    public class GETPINGEDDATAResult
    {

        private System.Nullable<System.DateTime> _dttime;

        /// <summary>
        /// Payload is kept as raw text of up to 100 characters; nothing in this class decodes it
        /// into the numeric columns.
        /// </summary>
        private string _payload_data;

        /// <summary>
        /// used_gas and battery_status are separate nullable double columns rather than values
        /// computed from the payload in this class.
        /// </summary>
        private System.Nullable<double> _used_gas;

        private System.Nullable<double> _battery_status;

        private string _devui;

        private string _name;

        private string _bpno;

        public GETPINGEDDATAResult()
        {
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_payload_data", DbType = "VarChar(100)")]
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
        /// Float column read as double?; a NULL reading stays null instead of becoming 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_used_gas", DbType = "Float")]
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

        /// <summary>
        /// Nullable double with no range check; any value from the database is stored as it is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_battery_status", DbType = "Float")]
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
        /// Unlike the other classes, this devui mapping leaves out NOT NULL and CanBeNull, so the
        /// column is treated as nullable.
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
                if ((this._devui != value))
                {
                    this._devui = value;
                }
            }
        }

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

        /// <summary>
        /// bpno remains non-nullable here, as it is in every class in this file.
        /// </summary>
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
    }

    /// <summary>
    /// Mail-oriented ping row with ten columns: a position with address, two timestamps, the
    /// identity columns (name, bpno, devui, serial) and rn, an extra BigInt column.
    /// </summary>
    public class GETPINGEDDATA_mailResult
    {

        private System.Nullable<System.DateTime> _dttime;

        private System.Nullable<double> _lat;

        private System.Nullable<double> _lon;

        private string _address;

        private System.Nullable<System.DateTime> _DBDATETIME;

        private string _name;

        private string _bpno;

        private string _devui;

        private string _serial;

        /// <summary>
        /// Nullable long because the column is a SQL BigInt; a NULL arrives as null rather than 0.
        /// </summary>
        private System.Nullable<long> _rn;

        /// <summary>
        /// Empty constructor required so that LINQ to SQL can create the row before filling it.
        /// </summary>
        public GETPINGEDDATA_mailResult()
        {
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
        /// Same VarChar(500) address mapping as in GETCOORDINATE_SEARCHResult.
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
        /// Upper-case DBDATETIME, matching GETALERTDESCResult rather than the lower-case dbdatetime
        /// in GETCOORDINATE_SEARCHResult.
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
        /// Non-nullable device column, the same as in getcustalldataResult and GETALERTDESCResult.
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

        /// <summary>
        /// BigInt maps to long; it is the only 64-bit integer column in this file.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_rn", DbType = "BigInt")]
        public System.Nullable<long> rn
        {
            get
            {
                return this._rn;
            }
            set
            {
                // Lifted comparison on long?: 1 and 2 differ, so 2 is stored, while null and null
                // are equal and the assignment is skipped.
                if ((this._rn != value))
                {
                    this._rn = value;
                }
            }
        }
    }
}
