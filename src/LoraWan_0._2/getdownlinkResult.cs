/*
 * Holds one result row read by LINQ to SQL, made of eight text columns and a nullable request
 * time. bpno, serial and devui are declared NOT NULL while the rest may be null. The mapper writes
 * each value straight to the field named in Storage, so the setters serve only code that assigns
 * later.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	public class getdownlinkResult
	{
		
		private string _bpno;
		
		private string _name;
		
		private string _serial;
		
		private string _devui;
		
		private string _req_code;
		
		private string _req_name;
		
		private string _Resp_msg;
		
		private string _Resp_id;
		
		private System.Nullable<System.DateTime> _req_time;
		
		public getdownlinkResult()
		{
		}
		
		/// <summary>
		/// Property names double as column names because no Name is given, so renaming bpno, serial
		/// or devui changes which result column they bind to.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_req_code", DbType="VarChar(100)")]
		public string req_code
		{
			get
			{
				return this._req_code;
			}
			set
			{
				if ((this._req_code != value))
				{
					this._req_code = value;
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
		
		/// <summary>
		/// Resp_msg is the widest column at 500 characters; the setter stores whatever string it
		/// gets, at any length, so any limit is left to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Resp_msg", DbType="VarChar(500)")]
		public string Resp_msg
		{
			get
			{
				return this._Resp_msg;
			}
			set
			{
				if ((this._Resp_msg != value))
				{
					this._Resp_msg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Resp_id", DbType="VarChar(50)")]
		public string Resp_id
		{
			get
			{
				return this._Resp_id;
			}
			set
			{
				if ((this._Resp_id != value))
				{
					this._Resp_id = value;
				}
			}
		}
		
		/// <summary>
		/// req_time is the only non-text column; a NULL in the result reads as a null DateTime?
		/// that callers must check before formatting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_req_time", DbType="DateTime")]
		public System.Nullable<System.DateTime> req_time
		{
			get
			{
				return this._req_time;
			}
			set
			{
				// Lifted != on DateTime? compares the tick count only, so a value with the same
				// ticks but a different Kind counts as unchanged and is not stored.
				if ((this._req_time != value))
				{
					this._req_time = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
