/*
 * Represents one row of a LINQ to SQL result with an Int id, two text columns, three Float
 * amounts, a text timestamp and a transaction id. The mapper writes each private field named by
 * Storage, and no member reads another, so values arrive as the query returned them.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class emidedrepResult
	{
		/// <summary>
		/// id is a plain int because its column is Int NOT NULL. A newly constructed instance
		/// reports 0 until a row is loaded or the value is set.
		/// </summary>
		private int _id;
		
		private string _name;
		
		private string _bpno;
		
		private System.Nullable<double> _alloted_rech_amt;
		
		private System.Nullable<double> _emi_amt;
		
		private System.Nullable<double> _rech_amt;
		
		private string _dbdttime;
		
		private string _transaction_id;
		
		public emidedrepResult()
		{
		}
		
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
		
		/// <summary>
		/// bpno is the only NOT NULL text column in this type, while name may load as null.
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
		/// alloted_rech_amt, emi_amt and rech_amt are independent double? values, and no total or
		/// difference among them is computed here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_emi_amt", DbType="Float")]
		public System.Nullable<double> emi_amt
		{
			get
			{
				return this._emi_amt;
			}
			set
			{
				if ((this._emi_amt != value))
				{
					this._emi_amt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rech_amt", DbType="Float")]
		public System.Nullable<double> rech_amt
		{
			get
			{
				return this._rech_amt;
			}
			set
			{
				if ((this._rech_amt != value))
				{
					this._rech_amt = value;
				}
			}
		}
		
		/// <summary>
		/// dbdttime is VarChar(61) text rather than a DateTime. Sorting or comparing it uses string
		/// order, and any date arithmetic needs parsing first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dbdttime", DbType="VarChar(61)")]
		public string dbdttime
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
	}
}
#pragma warning restore 1591
