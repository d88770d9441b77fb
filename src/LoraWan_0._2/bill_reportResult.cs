/*
 * Represents one row of a LINQ to SQL result whose nine columns are all nullable: four VarChar
 * text columns, two DateTime values, two Int values and one Float. Each property maps through its
 * Storage field, which the mapper writes directly, so the setter's equality check only matters for
 * assignments made in code. No column is marked CanBeNull=false, so every property can come back
 * null and callers must check for null or HasValue before use.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class bill_reportResult
	{
		private string _name;
		
		private string _addr;
		
		private string _bpno;
		
		private string _mno;
		
		/// <summary>
		/// ngdate and inst_date are independent nullable DateTime columns, and neither is checked
		/// against the other.
		/// </summary>
		private System.Nullable<System.DateTime> _ngdate;
		
		private System.Nullable<System.DateTime> _inst_date;
		
		/// <summary>
		/// runday and PO_CODE map Int columns to int?. They hold whole numbers only, with null for
		/// a database NULL.
		/// </summary>
		private System.Nullable<int> _runday;
		
		/// <summary>
		/// price maps Float to double?, so sums carry binary rounding. For example, 0.1 plus 0.2
		/// gives 0.30000000000000004 rather than exactly 0.3.
		/// </summary>
		private System.Nullable<double> _price;
		
		private System.Nullable<int> _PO_CODE;
		
		public bill_reportResult()
		{
		}
		
		/// <summary>
		/// Here name has no NOT NULL constraint, so a row without a name loads as null.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_addr", DbType="VarChar(500)")]
		public string addr
		{
			get
			{
				return this._addr;
			}
			set
			{
				if ((this._addr != value))
				{
					this._addr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bpno", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mno", DbType="VarChar(20)")]
		public string mno
		{
			get
			{
				return this._mno;
			}
			set
			{
				if ((this._mno != value))
				{
					this._mno = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ngdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ngdate
		{
			get
			{
				return this._ngdate;
			}
			set
			{
				if ((this._ngdate != value))
				{
					this._ngdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_inst_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> inst_date
		{
			get
			{
				return this._inst_date;
			}
			set
			{
				if ((this._inst_date != value))
				{
					this._inst_date = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_runday", DbType="Int")]
		public System.Nullable<int> runday
		{
			get
			{
				return this._runday;
			}
			set
			{
				if ((this._runday != value))
				{
					this._runday = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Float")]
		public System.Nullable<double> price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this._price = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PO_CODE", DbType="Int")]
		public System.Nullable<int> PO_CODE
		{
			get
			{
				return this._PO_CODE;
			}
			set
			{
				if ((this._PO_CODE != value))
				{
					this._PO_CODE = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
