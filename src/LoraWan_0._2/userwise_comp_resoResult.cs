/*
 * Holds one result row of nine text columns, which LINQ to SQL writes into the private fields
 * named by Storage. bpno, serial, comp_time, res_name and resp_time are declared NOT NULL, while
 * name, subject, descr and sender_name may be null.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	public class userwise_comp_resoResult
	{

		private string _bpno;

		private string _name;

		private string _serial;

		private string _subject;

		private string _descr;

		private string _sender_name;

		private string _comp_time;

		private string _res_name;

		private string _resp_time;

		public userwise_comp_resoResult()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_subject", DbType="VarChar(200)")]
		public string subject
		{
			get
			{
				return this._subject;
			}
			set
			{
				if ((this._subject != value))
				{
					this._subject = value;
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

		/// <summary>
		/// comp_time and resp_time are VarChar(30) text, not DateTime, so sorting or comparing them
		/// orders by characters; any date parsing, and the format it expects, is left to the
		/// caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comp_time", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string comp_time
		{
			get
			{
				return this._comp_time;
			}
			set
			{
				// String != is an ordinal content comparison, so a value that differs only in
				// case, such as one changed capital letter, counts as new and is stored.
				if ((this._comp_time != value))
				{
					this._comp_time = value;
				}
			}
		}

		/// <summary>
		/// res_name is declared NOT NULL while sender_name is not, so only res_name is declared to
		/// hold a string after the row is read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_res_name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string res_name
		{
			get
			{
				return this._res_name;
			}
			set
			{
				if ((this._res_name != value))
				{
					this._res_name = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_resp_time", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string resp_time
		{
			get
			{
				return this._resp_time;
			}
			set
			{
				if ((this._resp_time != value))
				{
					this._resp_time = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
