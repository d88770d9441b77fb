#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	public class GetComlaintStatusResult
	{
		
		/// <summary>
		/// Backing field named in the Storage setting below, so LINQ to SQL writes the row value
		/// here directly instead of calling the setter. It reads 0 until a value is assigned.
		/// </summary>
		private int _ComplaintReceivedToday;
		
		private int _LastWeekComplaintReceived;
		
		private int _SuccessfulReSolution;
		
		private int _PreviousPendingComplaint;
		
		public GetComlaintStatusResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComplaintReceivedToday", DbType="Int NOT NULL")]
		public int ComplaintReceivedToday
		{
			get
			{
				return this._ComplaintReceivedToday;
			}
			set
			{
				// The field is assigned only when the value differs; no change events are raised,
				// so skipping an equal value has no observable effect.
				if ((this._ComplaintReceivedToday != value))
				{
					this._ComplaintReceivedToday = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastWeekComplaintReceived", DbType="Int NOT NULL")]
		public int LastWeekComplaintReceived
		{
			get
			{
				return this._LastWeekComplaintReceived;
			}
			set
			{
				if ((this._LastWeekComplaintReceived != value))
				{
					this._LastWeekComplaintReceived = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuccessfulReSolution", DbType="Int NOT NULL")]
		public int SuccessfulReSolution
		{
			get
			{
				return this._SuccessfulReSolution;
			}
			set
			{
				if ((this._SuccessfulReSolution != value))
				{
					this._SuccessfulReSolution = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousPendingComplaint", DbType="Int NOT NULL")]
		public int PreviousPendingComplaint
		{
			get
			{
				return this._PreviousPendingComplaint;
			}
			set
			{
				if ((this._PreviousPendingComplaint != value))
				{
					this._PreviousPendingComplaint = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
