#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Carries no Table attribute, so it describes the columns of a returned result set rather than
	/// a mapped table.
	/// </summary>
	public class EDICumlative_reportResult
	{
		
		private string _bpno;
		
		private string _name;
		
		private string _BEFORE_DEDUCT_READ;
		
		private string _AFTER_DEDUCT_READ;
		
		private System.Nullable<double> _deduct_read;
		
		private System.Nullable<System.DateTime> _dttime;
		
		private System.Nullable<int> _per_day_amnt;
		
		public EDICumlative_reportResult()
		{
		}

		/// <summary>
		/// Storage names the backing field, so LINQ to SQL can set _bpno directly when reading a
		/// row instead of calling this setter; CanBeNull=false matches the NOT NULL column.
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
				// The inequality check only skips a redundant assignment; no validation follows,
				// so the VarChar(20) length is not checked here.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deduct_read", DbType="Float")]
		public System.Nullable<double> deduct_read
		{
			get
			{
				return this._deduct_read;
			}
			set
			{
				// For nullable operands != is lifted: two nulls compare equal and skip the
				// assignment, while a null value against a stored 3.5 compares unequal and stores
				// null.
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
