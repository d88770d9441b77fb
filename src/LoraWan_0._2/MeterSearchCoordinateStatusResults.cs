/*
 * Defines four result classes that LINQ to SQL fills from query rows: one with meter identifiers
 * and type, one with consumer search fields, one with coordinates, timestamps and signal values,
 * and one with nullable meter counts. Each class keeps its values in private fields and exposes
 * them through properties whose Column attributes name that field as Storage and declare its SQL
 * type and nullability. The mapper can therefore write the fields directly when it builds an
 * object from a row. Setters assign only when the value differs and raise no events, so these
 * objects do no change tracking of their own. The classes share no state and need no call order
 * beyond construction and then property access.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Web;
using System.Data;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Web.UI.HtmlControls;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace LoraWan_0._2
{
    /// <summary>
    /// Holds one row of three required VarChar columns: devui, serial and type. The type column is
    /// declared much narrower, at VarChar(5), than the other two at VarChar(20).
    /// </summary>
    public class Search_getmeterdataResult
    {
        /// <summary>
        /// The field name must match the Storage string on the devui property; if one is renamed
        /// without the other, the mapper cannot find the member to fill.
        /// </summary>
        private string _devui;

        private string _serial;

        private string _type;

        /// <summary>
        /// The mapper needs a public parameterless constructor to create each row object before it
        /// sets the fields, so this constructor is kept even though it does nothing.
        /// </summary>
        public Search_getmeterdataResult()
        {
        }

        /// <summary>
        /// Storage points the mapper at the private field, so values read from the database go into
        /// _devui directly and do not pass through the setter below.
        /// </summary>
        [Column(Storage = "_devui", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string devui
        {
            get
            {
                return this._devui;
            }
            set
            {
                // Strings compare here by content, not by reference: if the stored value is "A1"
                // and a new string "A1" is assigned, the test is false and the field keeps its
                // current instance.
                if (this._devui != value)
                {
                    this._devui = value;
                }
            }
        }

        [Column(Storage = "_serial", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string serial
        {
            get
            {
                return this._serial;
            }
            set
            {
                if (this._serial != value)
                {
                    this._serial = value;
                }
            }
        }

        [Column(Storage = "_type", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                if (this._type != value)
                {
                    this._type = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds one row of consumer search output. serial, devui and bpno are declared NOT NULL, while
    /// address and name are optional. The class has the same shape and setter pattern as the other
    /// result classes in this namespace.
    /// </summary>
    public class consumer_searchResult
    {
        private string _serial;

        private string _devui;

        private string _bpno;

        private string _address;

        private string _name;

        /// <summary>
        /// Left empty so that the mapper and callers can create an instance with every field null
        /// and fill it afterwards.
        /// </summary>
        public consumer_searchResult()
        {
        }

        [Column(Storage = "_serial", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string serial
        {
            get
            {
                return this._serial;
            }
            set
            {
                if (this._serial != value)
                {
                    this._serial = value;
                }
            }
        }

        [Column(Storage = "_devui", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string devui
        {
            get
            {
                return this._devui;
            }
            set
            {
                if (this._devui != value)
                {
                    this._devui = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false is only metadata for the mapper. The setter still accepts null from C#
        /// callers, because nothing here checks for it.
        /// </summary>
        [Column(Storage = "_bpno", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string bpno
        {
            get
            {
                return this._bpno;
            }
            set
            {
                if (this._bpno != value)
                {
                    this._bpno = value;
                }
            }
        }

        /// <summary>
        /// address has no NOT NULL and no CanBeNull setting, so a database NULL arrives as a null
        /// string. Callers that format it must expect null as well as empty text.
        /// </summary>
        [Column(Storage = "_address", DbType = "VarChar(500)")]
        public string address
        {
            get
            {
                return this._address;
            }
            set
            {
                if (this._address != value)
                {
                    this._address = value;
                }
            }
        }

        /// <summary>
        /// name is limited to VarChar(50), and the length is not checked on assignment. A longer
        /// value set in C# is kept in memory unchanged.
        /// </summary>
        [Column(Storage = "_name", DbType = "VarChar(50)")]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                if (this._name != value)
                {
                    this._name = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds one row of coordinate output. It joins consumer fields (name, bpno, address), meter
    /// identifiers (serial, devui), a position (LAT, lon), two DateTime columns plus UPTIME text,
    /// and rssi and snr integers. Every non-string member is nullable, so a missing reading arrives
    /// as null rather than as zero.
    /// </summary>
    public class GETCOORDINATEResult
    {
        private string _name;

        private string _bpno;

        /// <summary>
        /// Nullable double, so a NULL latitude stays distinct from a real value of 0.0. The same
        /// holds for _lon.
        /// </summary>
        private double? _LAT;

        private double? _lon;

        private string _address;

        private string _serial;

        /// <summary>
        /// Both DateTime fields are nullable because their columns allow NULL. _dbdatetime and
        /// _dttime are separate columns, and nothing in this class relates one to the other.
        /// </summary>
        private DateTime? _dbdatetime;

        private DateTime? _dttime;

        private string _UPTIME;

        private string _devui;

        private int? _rssi;

        private int? _snr;

        public GETCOORDINATEResult()
        {
        }

        [Column(Storage = "_name", DbType = "VarChar(50)")]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                if (this._name != value)
                {
                    this._name = value;
                }
            }
        }

        [Column(Storage = "_bpno", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string bpno
        {
            get
            {
                return this._bpno;
            }
            set
            {
                if (this._bpno != value)
                {
                    this._bpno = value;
                }
            }
        }

        [Column(Storage = "_LAT", DbType = "Float")]
        public double? LAT
        {
            get
            {
                return this._LAT;
            }
            set
            {
                // With nullable operands, != is true when exactly one side is null. For example,
                // stored null and incoming 12.5 gives true, so 12.5 is stored. Stored null and
                // incoming null gives false, so nothing is assigned.
                if (this._LAT != value)
                {
                    this._LAT = value;
                }
            }
        }

        [Column(Storage = "_lon", DbType = "Float")]
        public double? lon
        {
            get
            {
                return this._lon;
            }
            set
            {
                if (this._lon != value)
                {
                    this._lon = value;
                }
            }
        }

        [Column(Storage = "_address", DbType = "VarChar(500)")]
        public string address
        {
            get
            {
                return this._address;
            }
            set
            {
                if (this._address != value)
                {
                    this._address = value;
                }
            }
        }

        [Column(Storage = "_serial", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string serial
        {
            get
            {
                return this._serial;
            }
            set
            {
                if (this._serial != value)
                {
                    this._serial = value;
                }
            }
        }

        /// <summary>
        /// The DateTime columns map straight onto DateTime?. No time zone conversion or formatting
        /// happens in this class.
        /// </summary>
        [Column(Storage = "_dbdatetime", DbType = "DateTime")]
        public DateTime? dbdatetime
        {
            get
            {
                return this._dbdatetime;
            }
            set
            {
                if (this._dbdatetime != value)
                {
                    this._dbdatetime = value;
                }
            }
        }

        [Column(Storage = "_dttime", DbType = "DateTime")]
        public DateTime? dttime
        {
            get
            {
                return this._dttime;
            }
            set
            {
                if (this._dttime != value)
                {
                    this._dttime = value;
                }
            }
        }

        /// <summary>
        /// UPTIME is mapped as VarChar(111) text, not as a DateTime. Its content is passed through
        /// as the database returns it and is never parsed here.
        /// </summary>
        [Column(Storage = "_UPTIME", DbType = "VarChar(111)")]
        public string UPTIME
        {
            get
            {
                return this._UPTIME;
            }
            set
            {
                if (this._UPTIME != value)
                {
                    this._UPTIME = value;
                }
            }
        }

        /// <summary>
        /// devui is required in the three result types here that carry it, with the same VarChar(20) size.
        /// </summary>
        [Column(Storage = "_devui", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string devui
        {
            get
            {
                return this._devui;
            }
            set
            {
                if (this._devui != value)
                {
                    this._devui = value;
                }
            }
        }

        /// <summary>
        /// rssi and snr map to nullable int. A row without a signal reading leaves them null, and
        /// callers that do arithmetic on them must handle that case first.
        /// </summary>
        [Column(Storage = "_rssi", DbType = "Int")]
        public int? rssi
        {
            get
            {
                return this._rssi;
            }
            set
            {
                if (this._rssi != value)
                {
                    this._rssi = value;
                }
            }
        }

        [Column(Storage = "_snr", DbType = "Int")]
        public int? snr
        {
            get
            {
                return this._snr;
            }
            set
            {
                if (this._snr != value)
                {
                    this._snr = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds one row of eleven nullable integer counters, the output of a meter status query. The
    /// class only carries the values: it computes no totals and does not check that any count fits
    /// inside another.
    /// </summary>
    public class GETMETERSTATUSResult
    {
        /// <summary>
        /// All counter fields are int? because each column is declared plain Int without NOT NULL.
        /// A NULL from the query therefore reads back as null, not as 0.
        /// </summary>
        private int? _TOT_METER;

        private int? _METER_CONN;

        private int? _METER_ONSERVER;

        private int? _METER_ONSITE;

        private int? _PEND_METER;

        private int? _NOTCONSEVEN;

        private int? _NOTCONFIFTEEN;

        private int? _NOTCONONEMOTH;

        private int? _TODAYNONREP;

        private int? _TODAYNG;

        private int? _COMMISSIONEDMETER_COUNT;

        /// <summary>
        /// The mapper creates the object with every counter null, then fills only the columns that
        /// are present in the row.
        /// </summary>
        public GETMETERSTATUSResult()
        {
        }

        [Column(Storage = "_TOT_METER", DbType = "Int")]
        public int? TOT_METER
        {
            get
            {
                return this._TOT_METER;
            }
            set
            {
                if (this._TOT_METER != value)
                {
                    this._TOT_METER = value;
                }
            }
        }

        [Column(Storage = "_METER_CONN", DbType = "Int")]
        public int? METER_CONN
        {
            get
            {
                return this._METER_CONN;
            }
            set
            {
                if (this._METER_CONN != value)
                {
                    this._METER_CONN = value;
                }
            }
        }

        [Column(Storage = "_METER_ONSERVER", DbType = "Int")]
        public int? METER_ONSERVER
        {
            get
            {
                return this._METER_ONSERVER;
            }
            set
            {
                if (this._METER_ONSERVER != value)
                {
                    this._METER_ONSERVER = value;
                }
            }
        }

        [Column(Storage = "_METER_ONSITE", DbType = "Int")]
        public int? METER_ONSITE
        {
            get
            {
                return this._METER_ONSITE;
            }
            set
            {
                if (this._METER_ONSITE != value)
                {
                    this._METER_ONSITE = value;
                }
            }
        }

        [Column(Storage = "_PEND_METER", DbType = "Int")]
        public int? PEND_METER
        {
            get
            {
                return this._PEND_METER;
            }
            set
            {
                if (this._PEND_METER != value)
                {
                    this._PEND_METER = value;
                }
            }
        }

        /// <summary>
        /// The property name stands as the column name. If the property, the Storage string or the
        /// field is renamed, the other two must change to match.
        /// </summary>
        [Column(Storage = "_NOTCONSEVEN", DbType = "Int")]
        public int? NOTCONSEVEN
        {
            get
            {
                return this._NOTCONSEVEN;
            }
            set
            {
                if (this._NOTCONSEVEN != value)
                {
                    this._NOTCONSEVEN = value;
                }
            }
        }

        [Column(Storage = "_NOTCONFIFTEEN", DbType = "Int")]
        public int? NOTCONFIFTEEN
        {
            get
            {
                return this._NOTCONFIFTEEN;
            }
            set
            {
                if (this._NOTCONFIFTEEN != value)
                {
                    this._NOTCONFIFTEEN = value;
                }
            }
        }

        [Column(Storage = "_NOTCONONEMOTH", DbType = "Int")]
        public int? NOTCONONEMOTH
        {
            get
            {
                return this._NOTCONONEMOTH;
            }
            set
            {
                if (this._NOTCONONEMOTH != value)
                {
                    this._NOTCONONEMOTH = value;
                }
            }
        }

        [Column(Storage = "_TODAYNONREP", DbType = "Int")]
        public int? TODAYNONREP
        {
            get
            {
                return this._TODAYNONREP;
            }
            set
            {
                if (this._TODAYNONREP != value)
                {
                    this._TODAYNONREP = value;
                }
            }
        }

        [Column(Storage = "_TODAYNG", DbType = "Int")]
        public int? TODAYNG
        {
            get
            {
                return this._TODAYNG;
            }
            set
            {
                if (this._TODAYNG != value)
                {
                    this._TODAYNG = value;
                }
            }
        }

        /// <summary>
        /// Mapped the same way as the other counters. A caller that adds this value to others must
        /// treat null explicitly, because adding null to an int? yields null.
        /// </summary>
        [Column(Storage = "_COMMISSIONEDMETER_COUNT", DbType = "Int")]
        public int? COMMISSIONEDMETER_COUNT
        {
            get
            {
                return this._COMMISSIONEDMETER_COUNT;
            }
            set
            {
                if (this._COMMISSIONEDMETER_COUNT != value)
                {
                    this._COMMISSIONEDMETER_COUNT = value;
                }
            }
        }
    }
}
