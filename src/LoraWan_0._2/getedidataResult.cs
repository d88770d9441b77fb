/*
 * Holds one row of a LINQ to SQL result: a NOT NULL text key, a nullable name, a Float value and
 * three Int values. Each property is backed by the private field named in its Storage setting,
 * which the mapper fills directly. The setters assign only when the new value differs, and nothing
 * else observes the change.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class getedidataResult
	{
		private string _bpno;
		
		private string _name;
		
		/// <summary>
		/// ded_unit is double? while ded_amt is int?, so ded_amt holds whole numbers only.
		/// Assigning it from a double needs an explicit cast that drops the fraction, so 12.9
		/// becomes 12.
		/// </summary>
		private System.Nullable<double> _ded_unit;
		
		private System.Nullable<int> _ded_days;
		
		private System.Nullable<int> _ded_amt;
		
		/// <summary>
		/// ded_days and remain_days are stored as returned, and nothing here derives one from the
		/// other.
		/// </summary>
		private System.Nullable<int> _remain_days;
		
		public getedidataResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ded_unit", DbType="Float")]
		public System.Nullable<double> ded_unit
		{
			get
			{
				return this._ded_unit;
			}
			set
			{
				if ((this._ded_unit != value))
				{
					this._ded_unit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ded_days", DbType="Int")]
		public System.Nullable<int> ded_days
		{
			get
			{
				return this._ded_days;
			}
			set
			{
				if ((this._ded_days != value))
				{
					this._ded_days = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ded_amt", DbType="Int")]
		public System.Nullable<int> ded_amt
		{
			get
			{
				return this._ded_amt;
			}
			set
			{
				if ((this._ded_amt != value))
				{
					this._ded_amt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remain_days", DbType="Int")]
		public System.Nullable<int> remain_days
		{
			get
			{
				return this._remain_days;
			}
			set
			{
				if ((this._remain_days != value))
				{
					this._remain_days = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
