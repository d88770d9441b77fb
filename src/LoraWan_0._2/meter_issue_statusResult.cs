/*
 * Holds a single result row of three nullable int columns, negative, zerocons and SINGLEDATA,
 * which LINQ to SQL writes straight into the private fields named by each Storage setting.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	public class meter_issue_statusResult
	{
		
		private System.Nullable<int> _negative;
		
		private System.Nullable<int> _zerocons;
		
		private System.Nullable<int> _SINGLEDATA;
		
		public meter_issue_statusResult()
		{
		}
		
		/// <summary>
		/// All three columns are nullable Int, so a NULL count reads as null rather than 0; add
		/// them only after checking HasValue or applying ??.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_negative", DbType="Int")]
		public System.Nullable<int> negative
		{
			get
			{
				return this._negative;
			}
			set
			{
				if ((this._negative != value))
				{
					this._negative = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_zerocons", DbType="Int")]
		public System.Nullable<int> zerocons
		{
			get
			{
				return this._zerocons;
			}
			set
			{
				if ((this._zerocons != value))
				{
					this._zerocons = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SINGLEDATA", DbType="Int")]
		public System.Nullable<int> SINGLEDATA
		{
			get
			{
				return this._SINGLEDATA;
			}
			set
			{
				if ((this._SINGLEDATA != value))
				{
					this._SINGLEDATA = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
