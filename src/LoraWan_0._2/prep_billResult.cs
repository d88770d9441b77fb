/*
 * Holds one result row made of a nullable text column dist and four nullable int columns, filled
 * by LINQ to SQL through the Storage fields. The class keeps no rule linking the counts; they are
 * stored exactly as the result supplies them.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	public class prep_billResult
	{
		
		private string _dist;
		
		private System.Nullable<int> _rfc_rec;
		
		private System.Nullable<int> _tot_rfc;
		
		private System.Nullable<int> _tot_comm;
		
		private System.Nullable<int> _ng;
		
		public prep_billResult()
		{
		}
		
		/// <summary>
		/// dist has no NOT NULL in its DbType and no CanBeNull setting, so a null string is a valid
		/// value; guard against it before grouping or comparing text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dist", DbType="VarChar(30)")]
		public string dist
		{
			get
			{
				return this._dist;
			}
			set
			{
				if ((this._dist != value))
				{
					this._dist = value;
				}
			}
		}
		
		/// <summary>
		/// rfc_rec, tot_rfc, tot_comm and ng are independent nullable ints; nothing here checks one
		/// against another, so for example rfc_rec may exceed tot_rfc or be null while tot_rfc is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rfc_rec", DbType="Int")]
		public System.Nullable<int> rfc_rec
		{
			get
			{
				return this._rfc_rec;
			}
			set
			{
				if ((this._rfc_rec != value))
				{
					this._rfc_rec = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tot_rfc", DbType="Int")]
		public System.Nullable<int> tot_rfc
		{
			get
			{
				return this._tot_rfc;
			}
			set
			{
				if ((this._tot_rfc != value))
				{
					this._tot_rfc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tot_comm", DbType="Int")]
		public System.Nullable<int> tot_comm
		{
			get
			{
				return this._tot_comm;
			}
			set
			{
				if ((this._tot_comm != value))
				{
					this._tot_comm = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ng", DbType="Int")]
		public System.Nullable<int> ng
		{
			get
			{
				return this._ng;
			}
			set
			{
				if ((this._ng != value))
				{
					this._ng = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
