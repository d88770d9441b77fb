/*
 * Holds one row of a six-column query result that LINQ to SQL fills through the fields named in
 * each ColumnAttribute's Storage, matching columns by property name. Besides name and bpno it
 * holds req_name, req_time, resp_msg and resp_time. Both times are nullable, and setters only skip
 * assignments of an equal value.
 */
namespace LoraWan_0._2
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;


    public class getresponseResult
    {
        private string _name;

        private string _bpno;

        private string _req_name;

        /// <summary>
        /// Nullable DateTime, so a NULL column leaves req_time null. resp_time - req_time is a
        /// TimeSpan? that is null if either side is null.
        /// </summary>
        private System.Nullable<System.DateTime> _req_time;

        private string _resp_msg;

        private System.Nullable<System.DateTime> _resp_time;

        public getresponseResult()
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
        /// bpno is declared NOT NULL with CanBeNull=false, the one non-nullable column of the six.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_req_name", DbType="VarChar(50)")]
        public string req_name
        {
            get
            {
                return this._req_name;
            }
            set
            {
                if ((this._req_name != value))
                {
                    this._req_name = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_req_time", DbType="DateTime")]
        public System.Nullable<System.DateTime> req_time
        {
            get
            {
                return this._req_time;
            }
            set
            {
                if ((this._req_time != value))
                {
                    this._req_time = value;
                }
            }
        }

        /// <summary>
        /// resp_msg is VarChar(200), narrower than the VarChar(500) message columns of
        /// com_resp_procResult and get_com_resp_detResult.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_resp_msg", DbType="VarChar(200)")]
        public string resp_msg
        {
            get
            {
                return this._resp_msg;
            }
            set
            {
                if ((this._resp_msg != value))
                {
                    this._resp_msg = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_resp_time", DbType="DateTime")]
        public System.Nullable<System.DateTime> resp_time
        {
            get
            {
                return this._resp_time;
            }
            set
            {
                // Setting resp_time to the same DateTime it holds, or null over null, is skipped.
                // Any other value assigns.
                if ((this._resp_time != value))
                {
                    this._resp_time = value;
                }
            }
        }
    }
}
