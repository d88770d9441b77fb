/*
 * Carries one row of a LINQ to SQL result with an Int id, a name, a NOT NULL text key, a nullable
 * DateTime, a transaction id and an amount kept as text. Properties map to private fields through
 * Storage and hold values without further logic.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class getrechrepResult
	{
		private int _id;
		
		private string _name;
		
		private string _bpno;
		
		/// <summary>
		/// dbdttime is a nullable DateTime here, unlike the text dbdttime in emidedrepResult. Code
		/// moving values between the two types must convert them.
		/// </summary>
		private System.Nullable<System.DateTime> _dbdttime;
		
		private string _transaction_id;
		
		/// <summary>
		/// due_amnt is VarChar(18) text, so arithmetic needs parsing first, and sorting compares
		/// characters. For example, "100" sorts before "20".
		/// </summary>
		private string _due_amnt;
		
		public getrechrepResult()
		{
		}
		
		/// <summary>
		/// id maps Int NOT NULL to a non-nullable int and is 0 on a new instance.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dbdttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> dbdttime
		{
			get
			{
				return this._dbdttime;
			}
			set
			{
				if ((this._dbdttime != value))
				{
					this._dbdttime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_transaction_id", DbType="VarChar(40)")]
		public string transaction_id
		{
			get
			{
				return this._transaction_id;
			}
			set
			{
				if ((this._transaction_id != value))
				{
					this._transaction_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_due_amnt", DbType="VarChar(18)")]
		public string due_amnt
		{
			get
			{
				return this._due_amnt;
			}
			set
			{
				if ((this._due_amnt != value))
				{
					this._due_amnt = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
