/*
 * Holds one row of a LINQ to SQL result with ten mapped columns: text keys, a Float amount, due
 * and payment DateTime values, an Int sequence, a status, a transaction id, a second Float amount
 * and a description. Members are filled through the private fields named by Storage and do not
 * interact, so they can be set in any order. Only status and Description are declared NOT NULL,
 * and the rest load as null when the database value is NULL.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public partial class emi_scResult
	{
		private string _name;
		
		private string _bpno;
		
		private System.Nullable<double> _amount;
		
		private System.Nullable<System.DateTime> _duedt;
		
		/// <summary>
		/// sequence is int?. When it is sorted with the default comparer, null orders before every
		/// number.
		/// </summary>
		private System.Nullable<int> _sequence;
		
		/// <summary>
		/// status is VarChar(4) NOT NULL, yet the setter still takes null or longer strings, and a
		/// fresh instance starts with null.
		/// </summary>
		private string _status;
		
		/// <summary>
		/// paydt is independent of duedt, and nothing here checks how the two dates relate.
		/// </summary>
		private System.Nullable<System.DateTime> _paydt;
		
		private string _TRANSACTION_ID;
		
		private System.Nullable<double> _alloted_rech_amt;
		
		private string _Description;
		
		public emi_scResult()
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
		
		/// <summary>
		/// amount and alloted_rech_amt both map Float to double?. Equality tests between them are
		/// subject to binary rounding, so compare within a tolerance rather than with ==.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_amount", DbType="Float")]
		public System.Nullable<double> amount
		{
			get
			{
				return this._amount;
			}
			set
			{
				if ((this._amount != value))
				{
					this._amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_duedt", DbType="DateTime")]
		public System.Nullable<System.DateTime> duedt
		{
			get
			{
				return this._duedt;
			}
			set
			{
				if ((this._duedt != value))
				{
					this._duedt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sequence", DbType="Int")]
		public System.Nullable<int> sequence
		{
			get
			{
				return this._sequence;
			}
			set
			{
				if ((this._sequence != value))
				{
					this._sequence = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="VarChar(4) NOT NULL", CanBeNull=false)]
		public string status
		{
			get
			{
				return this._status;
			}
			set
			{
				if ((this._status != value))
				{
					this._status = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_paydt", DbType="DateTime")]
		public System.Nullable<System.DateTime> paydt
		{
			get
			{
				return this._paydt;
			}
			set
			{
				if ((this._paydt != value))
				{
					this._paydt = value;
				}
			}
		}
		
		/// <summary>
		/// TRANSACTION_ID allows NULL in the mapping and is the only VarChar(40) column in this
		/// type.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_alloted_rech_amt", DbType="Float")]
		public System.Nullable<double> alloted_rech_amt
		{
			get
			{
				return this._alloted_rech_amt;
			}
			set
			{
				if ((this._alloted_rech_amt != value))
				{
					this._alloted_rech_amt = value;
				}
			}
		}
		
		/// <summary>
		/// Description is VarChar(7) NOT NULL. As with status, neither the length nor the null rule
		/// is checked when assigning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(7) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this._Description = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
