/*
 * Holds one row of a LINQ to SQL result with two text columns, a nullable timestamp and two
 * nullable Float amounts. Each value is stored in the private field named by its ColumnAttribute
 * Storage setting. The class only stores values, and no member depends on another.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class PostData_APIResult
	{
		private string _BPNo;
		
		private string _MeterNo;
		
		/// <summary>
		/// The type is written as System.DateTime because, inside this class, the bare name
		/// DateTime refers to the property declared below rather than to the type.
		/// </summary>
		private System.Nullable<System.DateTime> _DateTime;
		
		private System.Nullable<double> _UsedGas;
		
		private System.Nullable<double> _RemainingGas;
		
		public PostData_APIResult()
		{
		}
		
		/// <summary>
		/// BPNo and MeterNo are declared NOT NULL in the mapping, but they are null on a freshly
		/// constructed instance until they are assigned or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPNo", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string BPNo
		{
			get
			{
				return this._BPNo;
			}
			set
			{
				if ((this._BPNo != value))
				{
					this._BPNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MeterNo", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string MeterNo
		{
			get
			{
				return this._MeterNo;
			}
			set
			{
				if ((this._MeterNo != value))
				{
					this._MeterNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateTime
		{
			get
			{
				return this._DateTime;
			}
			set
			{
				if ((this._DateTime != value))
				{
					this._DateTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedGas", DbType="Float")]
		public System.Nullable<double> UsedGas
		{
			get
			{
				return this._UsedGas;
			}
			set
			{
				// Nullable double comparison counts null and 0 as different, so setting 0 over
				// null stores the 0.
				if ((this._UsedGas != value))
				{
					this._UsedGas = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemainingGas", DbType="Float")]
		public System.Nullable<double> RemainingGas
		{
			get
			{
				return this._RemainingGas;
			}
			set
			{
				if ((this._RemainingGas != value))
				{
					this._RemainingGas = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
