/*
 * Holds one row of a nine-column query result. LINQ to SQL fills it through the private fields
 * named in each ColumnAttribute's Storage and matches result columns by property name. It shares
 * bpno, descr, comp_time, reply_msg, reply_time and id with com_resp_procResult, and adds
 * sender_name and responser_name next to name. Instances hold values only: setters skip
 * assignments of equal values and raise nothing.
 */
namespace LoraWan_0._2
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;


    public class get_com_resp_detResult
    {
        /// <summary>
        /// sender_name and responser_name are both VarChar(30) and nullable, while name below is
        /// VarChar(50). The three are separate columns.
        /// </summary>
        private string _sender_name;

        private string _bpno;

        private string _descr;

        private System.Nullable<System.DateTime> _comp_time;

        private string _reply_msg;

        private System.Nullable<System.DateTime> _reply_time;

        /// <summary>
        /// Non-nullable int matching Int NOT NULL, so it reads 0 until filled.
        /// </summary>
        private int _id;

        private string _responser_name;

        private string _name;

        public get_com_resp_detResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sender_name", DbType="VarChar(30)")]
        public string sender_name
        {
            get
            {
                return this._sender_name;
            }
            set
            {
                if ((this._sender_name != value))
                {
                    this._sender_name = value;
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
                // Lifted comparison: a null comp_time replaced by a value assigns, and null
                // replaced by null is skipped.
                if ((this._comp_time != value))
                {
                    this._comp_time = value;
                }
            }
        }

        /// <summary>
        /// reply_msg is declared NOT NULL here, so LINQ to SQL treats the column as non-nullable.
        /// The property itself can still be set to null by code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reply_msg", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
        public string reply_msg
        {
            get
            {
                return this._reply_msg;
            }
            set
            {
                // String != compares contents, so for a reply_msg of up to 500 characters an equal
                // text is compared in full before the assignment is skipped.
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
        /// id's setter compares plain ints, so setting 0 on a fresh instance does nothing.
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
                if ((this._id != value))
                {
                    this._id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_responser_name", DbType="VarChar(30)")]
        public string responser_name
        {
            get
            {
                return this._responser_name;
            }
            set
            {
                if ((this._responser_name != value))
                {
                    this._responser_name = value;
                }
            }
        }

        /// <summary>
        /// name is VarChar(50), wider than the VarChar(30) name in com_resp_procResult, so the two
        /// classes do not share a field size for it.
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
