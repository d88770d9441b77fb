/*
 * Holds one row of counts and a remark read through LINQ to SQL: a nullable timestamp, five Int
 * NOT NULL counts named alloted, prev_pend, total, completed and pending, and an optional text
 * remark. The counts are plain ints with no cross-check, so nothing here enforces any sum between
 * them; each is stored exactly as the row supplies it. A new instance has zero in every count and
 * null in the date and remark.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public partial class getpendencyResult
	{
		
		/// <summary>
		/// Only this date and the remark can be missing; the five counts below cannot represent
		/// NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _dbdatetime;
		
		private int _alloted;
		
		private int _prev_pend;
		
		private int _total;
		
		private int _completed;
		
		private int _pending;
		
		private string _remark;
		
		public getpendencyResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dbdatetime", DbType="DateTime")]
		public System.Nullable<System.DateTime> dbdatetime
		{
			get
			{
				return this._dbdatetime;
			}
			set
			{
				if ((this._dbdatetime != value))
				{
					this._dbdatetime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_alloted", DbType="Int NOT NULL")]
		public int alloted
		{
			get
			{
				return this._alloted;
			}
			set
			{
				if ((this._alloted != value))
				{
					this._alloted = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prev_pend", DbType="Int NOT NULL")]
		public int prev_pend
		{
			get
			{
				return this._prev_pend;
			}
			set
			{
				if ((this._prev_pend != value))
				{
					this._prev_pend = value;
				}
			}
		}
		
		/// <summary>
		/// total is read from the row, not computed from alloted and prev_pend, so a caller that
		/// relies on a relation between them has to check it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total", DbType="Int NOT NULL")]
		public int total
		{
			get
			{
				return this._total;
			}
			set
			{
				if ((this._total != value))
				{
					this._total = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_completed", DbType="Int NOT NULL")]
		public int completed
		{
			get
			{
				return this._completed;
			}
			set
			{
				if ((this._completed != value))
				{
					this._completed = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pending", DbType="Int NOT NULL")]
		public int pending
		{
			get
			{
				return this._pending;
			}
			set
			{
				if ((this._pending != value))
				{
					this._pending = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(100) bounds the column, not this property; a longer string assigned here is kept
		/// whole.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remark", DbType="VarChar(100)")]
		public string remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if ((this._remark != value))
				{
					this._remark = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
