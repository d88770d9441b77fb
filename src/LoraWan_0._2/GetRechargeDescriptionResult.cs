#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public class GetRechargeDescriptionResult
	{
		
		private string _name;
		
		private string _bpno;
		
		private string _TRANSACTION_ID;
		
		/// <summary>
		/// Kept as VarChar(18) text; the setter does not check that it holds a number or fits in 18
		/// characters.
		/// </summary>
		private string _AMNT;
		
		private string _PAY_DT;

		private System.Nullable<System.DateTime> _dbdttime;
		
		private System.Nullable<bool> _flag;

		/// <summary>
		/// Text of up to ten characters like PAY_DT, unlike dbdttime, which is a real nullable
		/// DateTime.
		/// </summary>
		private string _DUEDT;


		public GetRechargeDescriptionResult()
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
		/// CanBeNull=false declares to the mapper that the column is never null, but the setter
		/// itself accepts a null assignment.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRANSACTION_ID", DbType="VarChar(40)")]
		public string TRANSACTION_ID
		{
			get
			{
				return this._TRANSACTION_ID;
			}
			set
			{
				if ((this._TRANSACTION_ID != value))
				{
					this._TRANSACTION_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AMNT", DbType="VarChar(18)")]
		public string AMNT
		{
			get
			{
				return this._AMNT;
			}
			set
			{
				if ((this._AMNT != value))
				{
					this._AMNT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAY_DT", DbType="VarChar(10)")]
		public string PAY_DT
		{
			get
			{
				return this._PAY_DT;
			}
			set
			{
				if ((this._PAY_DT != value))
				{
					this._PAY_DT = value;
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
				// Lifted != on Nullable<DateTime>: null against null counts as equal and skips the
				// write, while null against a value counts as different.
				if ((this._dbdttime != value))
				{
					this._dbdttime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Bit")]
		public System.Nullable<bool> flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DUEDT", DbType="VarChar(10)")]
		public string DUEDT
		{
			get
			{
				return this._DUEDT;
			}
			set
			{
				if ((this._DUEDT != value))
				{
					this._DUEDT = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
