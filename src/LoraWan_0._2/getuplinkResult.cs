/*
 * Holds one row returned by a LINQ to SQL query about uplinks, with one mapped property per
 * column. Each ColumnAttribute names a private field in Storage, so LINQ to SQL fills those fields
 * directly when it builds rows, while other code goes through the setters. The bpno, serial and
 * devui columns are declared NOT NULL, and every other column may come back null, which is why the
 * integer and date columns use Nullable types. Setters assign only when the new value differs, and
 * nothing is raised on change.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using iT = iTextSharp.text;
using iTP = iTextSharp.text.pdf;

namespace LoraWan_0._2
{
    /// <summary>
    /// Carries no Table attribute, only Column mappings, so instances are plain result rows rather
    /// than entities tied to a table.
    /// </summary>
    public class getuplinkResult
    {
        
        /// <summary>
        /// The fields below are the Storage targets. Renaming one means updating the matching
        /// Storage string, or LINQ to SQL cannot map that column.
        /// </summary>
        private string _bpno;
        
        private string _name;

        private string _serial;

        private string _devui;

        private string _payload_data;

        private System.Nullable<int> _fcnt;

        private System.Nullable<int> _rssi;

        private System.Nullable<int> _snr;

        private System.Nullable<int> _sf_used;

        private string _payload_id;
        
        private System.Nullable<System.DateTime> _dttime;

        /// <summary>
        /// The parameterless constructor lets LINQ to SQL create an empty instance before it writes
        /// the column fields.
        /// </summary>
        public getuplinkResult()
        {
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
                // String != in C# compares contents, so assigning an equal string leaves the field
                // untouched. The comparison also works with null on either side without throwing.
                if ((this._bpno != value))
                {
                    this._bpno = value;
                }
            }
        }
        
        /// <summary>
        /// name is VarChar(50) without NOT NULL, so it may be null even though bpno may not.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payload_data", DbType="VarChar(100)")]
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
        /// The Nullable comparison is lifted. A null field compared with 5 counts as different and
        /// is stored, while null compared with null counts as equal and is skipped.
        /// </summary>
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rssi", DbType="Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sf_used", DbType="Int")]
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
        /// payload_id is declared as text of up to 20 characters, not as a number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payload_id", DbType="VarChar(20)")]
        public string payload_id
        {
            get
            {
                return this._payload_id;
            }
            set
            {
                if ((this._payload_id != value))
                {
                    this._payload_id = value;
                }
            }
        }
        
        /// <summary>
        /// dttime maps a DateTime column that may be null, so callers must check HasValue before
        /// reading Value.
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
                if ((this._dttime != value))
                {
                    this._dttime = value;
                }
            }
        }


    }
}
