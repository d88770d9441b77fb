/*
 * Holds one row of a seven-column query result that LINQ to SQL fills through the fields named in
 * each ColumnAttribute's Storage, matching columns by property name. There is no table mapping or
 * change notification. Each property just stores a value, and each setter skips an assignment
 * equal to what is already held.
 */
namespace LoraWan_0._2
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;


    public class com_resp_procResult
    {
        private string _name;

        private string _bpno;

        private string _descr;

        /// <summary>
        /// comp_time and reply_time are each nullable on their own, so a row with comp_time set and
        /// reply_time NULL keeps reply_time as null.
        /// </summary>
        private System.Nullable<System.DateTime> _comp_time;

        private string _reply_msg;

        private System.Nullable<System.DateTime> _reply_time;

        /// <summary>
        /// A non-nullable int for the Int NOT NULL column, so an instance not yet filled holds 0.
        /// </summary>
        private int _id;

        public com_resp_procResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="VarChar(30)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descr", DbType="VarChar(500)")]
        public string descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                if ((this._descr != value))
                {
                    this._descr = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comp_time", DbType="DateTime")]
        public System.Nullable<System.DateTime> comp_time
        {
            get
            {
                return this._comp_time;
            }
            set
            {
                if ((this._comp_time != value))
                {
                    this._comp_time = value;
                }
            }
        }

        /// <summary>
        /// reply_msg allows NULL here, while the same-named column in get_com_resp_detResult is
        /// declared NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reply_msg", DbType="VarChar(500)")]
        public string reply_msg
        {
            get
            {
                return this._reply_msg;
            }
            set
            {
                if ((this._reply_msg != value))
                {
                    this._reply_msg = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reply_time", DbType="DateTime")]
        public System.Nullable<System.DateTime> reply_time
        {
            get
            {
                return this._reply_time;
            }
            set
            {
                if ((this._reply_time != value))
                {
                    this._reply_time = value;
                }
            }
        }

        /// <summary>
        /// Only DbType is set for id. Because an int cannot hold null, no CanBeNull is needed to
        /// keep the value non-null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL")]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // On a fresh instance, setting id to 0 matches the default and is skipped, while
                // setting 5 assigns.
                if ((this._id != value))
                {
                    this._id = value;
                }
            }
        }
    }
}
