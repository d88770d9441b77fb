/*
 * Holds one row of recharge counts read through LINQ to SQL, five Int NOT NULL columns each bound
 * to a plain int field. Because each column is a non-nullable int, a materialized row has all five
 * counts set, and a freshly constructed instance reads zero in each of them. The class relates no
 * count to another and checks none, so every value is exactly what the row supplied.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	public partial class GetRechargeStatusResult
	{
		
		/// <summary>
		/// An int field defaults to 0, which is also what the property returns before any row has
		/// been loaded.
		/// </summary>
		private int _SuccessfulRecharge;
		
		private int _RechargeReceivedLastDay;
		
		private int _TodayRechargesAwaited;
		
		private int _FailedRecharge;
		
		private int _PreviousPendingRecharges;
		
		public GetRechargeStatusResult()
		{
		}
		
		/// <summary>
		/// The int type cannot carry a database NULL, so this mapping depends on the column really
		/// being NOT NULL as declared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuccessfulRecharge", DbType="Int NOT NULL")]
		public int SuccessfulRecharge
		{
			get
			{
				return this._SuccessfulRecharge;
			}
			// The inequality test only skips a redundant assignment; no event or flag records that
			// the value changed.
			set
			{
				if ((this._SuccessfulRecharge != value))
				{
					this._SuccessfulRecharge = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RechargeReceivedLastDay", DbType="Int NOT NULL")]
		public int RechargeReceivedLastDay
		{
			get
			{
				return this._RechargeReceivedLastDay;
			}
			set
			{
				if ((this._RechargeReceivedLastDay != value))
				{
					this._RechargeReceivedLastDay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TodayRechargesAwaited", DbType="Int NOT NULL")]
		public int TodayRechargesAwaited
		{
			get
			{
				return this._TodayRechargesAwaited;
			}
			set
			{
				if ((this._TodayRechargesAwaited != value))
				{
					this._TodayRechargesAwaited = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FailedRecharge", DbType="Int NOT NULL")]
		public int FailedRecharge
		{
			get
			{
				return this._FailedRecharge;
			}
			set
			{
				if ((this._FailedRecharge != value))
				{
					this._FailedRecharge = value;
				}
			}
		}
		
		/// <summary>
		/// Like the other four counts, this one is stored with no range check, so a negative value
		/// passes through unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousPendingRecharges", DbType="Int NOT NULL")]
		public int PreviousPendingRecharges
		{
			get
			{
				return this._PreviousPendingRecharges;
			}
			set
			{
				if ((this._PreviousPendingRecharges != value))
				{
					this._PreviousPendingRecharges = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
