/*
 * Holds one result row read by LINQ to SQL: two nullable text columns, bpno and meter, one
 * nullable int csd and six nullable float amounts. Unlike the other bpno columns in this
 * namespace, this bpno has no NOT NULL, so a row may arrive without it. The mapper writes each
 * value straight to its Storage field.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	public class recharge_reconcilationResult
	{

		private string _bpno;

		private string _meter;

		/// <summary>
		/// rech is Float mapped to double?, and a NULL reads as null. Summing amounts with the
		/// lifted + gives null whenever one side is null; for example, rech 100 plus a null panalty
		/// yields null, not 100.
		/// </summary>
		private System.Nullable<double> _rech;

		private System.Nullable<int> _csd;

		private System.Nullable<double> _edi_amnt;

		private System.Nullable<double> _used_gas;

		private System.Nullable<double> _remain_gas;

		private System.Nullable<double> _emi_amnt;

		private System.Nullable<double> _panalty;

		public recharge_reconcilationResult()
		{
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_meter", DbType="VarChar(20)")]
		public string meter
		{
			get
			{
				return this._meter;
			}
			set
			{
				if ((this._meter != value))
				{
					this._meter = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rech", DbType="Float")]
		public System.Nullable<double> rech
		{
			get
			{
				return this._rech;
			}
			set
			{
				if ((this._rech != value))
				{
					this._rech = value;
				}
			}
		}

		/// <summary>
		/// csd is the only int column among the numbers; combining it with the double fields
		/// promotes the result to double?, and a null on either side still gives null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csd", DbType="Int")]
		public System.Nullable<int> csd
		{
			get
			{
				return this._csd;
			}
			set
			{
				if ((this._csd != value))
				{
					this._csd = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_edi_amnt", DbType="Float")]
		public System.Nullable<double> edi_amnt
		{
			get
			{
				return this._edi_amnt;
			}
			set
			{
				if ((this._edi_amnt != value))
				{
					this._edi_amnt = value;
				}
			}
		}

		/// <summary>
		/// used_gas and remain_gas are read as separate columns; the class does not check that they
		/// add up to rech or to any other field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_used_gas", DbType="Float")]
		public System.Nullable<double> used_gas
		{
			get
			{
				return this._used_gas;
			}
			set
			{
				if ((this._used_gas != value))
				{
					this._used_gas = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remain_gas", DbType="Float")]
		public System.Nullable<double> remain_gas
		{
			get
			{
				return this._remain_gas;
			}
			set
			{
				if ((this._remain_gas != value))
				{
					this._remain_gas = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_emi_amnt", DbType="Float")]
		public System.Nullable<double> emi_amnt
		{
			get
			{
				return this._emi_amnt;
			}
			set
			{
				if ((this._emi_amnt != value))
				{
					this._emi_amnt = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_panalty", DbType="Float")]
		public System.Nullable<double> panalty
		{
			get
			{
				return this._panalty;
			}
			set
			{
				// Lifted != on double? writes only on a real change: 2.5 over 2.5 is skipped,
				// while null over 2.5 is stored.
				if ((this._panalty != value))
				{
					this._panalty = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
