#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public class edisummary_reportResult
	{
		
		private string _bpno;
		
		private string _name;
		
		private string _serial;
		
		/// <summary>
		/// Plain int because the column is Int NOT NULL; an instance built without a row value
		/// reads 0.
		/// </summary>
		private int _perday;
		
		/// <summary>
		/// SQL Float maps to a nullable double, so fractional values survive, while ded_days and
		/// ded_amt hold whole numbers only.
		/// </summary>
		private System.Nullable<double> _ded_unit;
		
		private System.Nullable<int> _ded_days;
		
		private System.Nullable<int> _ded_amt;
		
		private System.Nullable<int> _remain_days;
		
		/// <summary>
		/// Stored as up to 30 characters of text; no DateTime conversion happens in this class.
		/// </summary>
		private string _NGDate;

		public edisummary_reportResult()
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
		/// Like bpno, this column is declared non-null to the mapper, yet the property still
		/// accepts a null assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_serial", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string serial
		{
			get
			{
				return this._serial;
			}
			set
			{
				if ((this._serial != value))
				{
					this._serial = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_perday", DbType="Int NOT NULL")]
		public int perday
		{
			get
			{
				return this._perday;
			}
			set
			{
				if ((this._perday != value))
				{
					this._perday = value;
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
				// When remain_days and the new value are both null, the comparison is false and
				// the field is left unchanged.
				if ((this._remain_days != value))
				{
					this._remain_days = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGDate", DbType="VarChar(30)")]
		public string NGDate
		{
			get
			{
				return this._NGDate;
			}
			set
			{
				if ((this._NGDate != value))
				{
					this._NGDate = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
