/*
 * Holds one row of a report read through LINQ to SQL: a required bpno, a name, two readings kept
 * as short strings, a third reading as a double, a timestamp and an optional integer amount. Only
 * bpno is declared NOT NULL; the rest may come back as NULL and are typed as strings or Nullable
 * values so they can hold that. No field is derived from another here, so the string readings and
 * the numeric one are whatever the row carried, with no check that they agree.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public partial class edireportResult
	{
		
		private string _bpno;
		
		private string _name;
		
		private string _BEFORE_DEDUCT_READ;
		
		private string _AFTER_DEDUCT_READ;
		
		private System.Nullable<double> _deduct_read;
		
		private System.Nullable<System.DateTime> _dttime;
		
		private System.Nullable<int> _per_day_amnt;
		
		public edireportResult()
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
		
		/// <summary>
		/// VarChar(10) arrives as text; callers that need arithmetic must parse it, and a null or
		/// non-numeric value is left for them to handle.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BEFORE_DEDUCT_READ", DbType="VarChar(10)")]
		public string BEFORE_DEDUCT_READ
		{
			get
			{
				return this._BEFORE_DEDUCT_READ;
			}
			set
			{
				if ((this._BEFORE_DEDUCT_READ != value))
				{
					this._BEFORE_DEDUCT_READ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AFTER_DEDUCT_READ", DbType="VarChar(10)")]
		public string AFTER_DEDUCT_READ
		{
			get
			{
				return this._AFTER_DEDUCT_READ;
			}
			set
			{
				if ((this._AFTER_DEDUCT_READ != value))
				{
					this._AFTER_DEDUCT_READ = value;
				}
			}
		}
		
		/// <summary>
		/// DbType Float maps to a C# double. Since NaN compared with NaN is unequal, assigning NaN
		/// always takes the write branch, while assigning 2.5 when 2.5 is stored skips it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deduct_read", DbType="Float")]
		public System.Nullable<double> deduct_read
		{
			get
			{
				return this._deduct_read;
			}
			set
			{
				if ((this._deduct_read != value))
				{
					this._deduct_read = value;
				}
			}
		}
		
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
		
		/// <summary>
		/// The column is Int without NOT NULL, hence Nullable&lt;int&gt;; HasValue false means the
		/// column was NULL, which is not the same as an amount of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_per_day_amnt", DbType="Int")]
		public System.Nullable<int> per_day_amnt
		{
			get
			{
				return this._per_day_amnt;
			}
			set
			{
				if ((this._per_day_amnt != value))
				{
					this._per_day_amnt = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
