#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	/// <summary>
	/// No Table attribute is present, so this type maps no table of its own and only receives the
	/// columns of a result.
	/// </summary>
	public class GETALERTNOTIFI1Result
	{
		
		/// <summary>
		/// Each private field must keep the exact name given in its Storage setting, since the
		/// mapping finds the field by that string; renaming a field without also changing the
		/// attribute breaks the reading of that column.
		/// </summary>
		private string _LOWAS;
		
		private int _LOW;
		
		private string _VERYLOWAS;
		
		private int _VERYLOW;
		
		private string _CRITACALLYLOWAS;
		
		private int _CRITACALLYLOW;
		
		private string _EXHAUSTAS;
		
		private int _EXHAUST;
		
		private string _VALVECLOSEDAS;
		
		private int _VALVECLOSED;
		
		private System.Nullable<int> _UPRLMT;
		
		private System.Nullable<int> _LWRLMT;
		
		private System.Nullable<int> _PNLTY_CNT;
		
		private System.Nullable<int> _SINGLEDATA;
		
		/// <summary>
		/// The empty public constructor lets the mapper create an instance before it writes the
		/// column fields.
		/// </summary>
		public GETALERTNOTIFI1Result()
		{
		}
		
		/// <summary>
		/// Without a Name setting the column name is taken from the property name, so LOWAS must
		/// match the result column. CanBeNull=false declares the column non-null. The VarChar
		/// length is metadata only: the setter neither checks nor shortens longer strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOWAS", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string LOWAS
		{
			get
			{
				return this._LOWAS;
			}
			set
			{
				// String != compares contents, so setting an equal string leaves the field
				// untouched; there is no change notification here, so the check only skips a
				// redundant write.
				if ((this._LOWAS != value))
				{
					this._LOWAS = value;
				}
			}
		}
		
		/// <summary>
		/// A plain int cannot hold a database NULL, so this column relies on the NOT NULL in its
		/// DbType; a NULL in this column would fail when the row is read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOW", DbType="Int NOT NULL")]
		public int LOW
		{
			get
			{
				return this._LOW;
			}
			set
			{
				if ((this._LOW != value))
				{
					this._LOW = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VERYLOWAS", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string VERYLOWAS
		{
			get
			{
				return this._VERYLOWAS;
			}
			set
			{
				if ((this._VERYLOWAS != value))
				{
					this._VERYLOWAS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VERYLOW", DbType="Int NOT NULL")]
		public int VERYLOW
		{
			get
			{
				return this._VERYLOW;
			}
			set
			{
				if ((this._VERYLOW != value))
				{
					this._VERYLOW = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRITACALLYLOWAS", DbType="VarChar(21) NOT NULL", CanBeNull=false)]
		public string CRITACALLYLOWAS
		{
			get
			{
				return this._CRITACALLYLOWAS;
			}
			set
			{
				if ((this._CRITACALLYLOWAS != value))
				{
					this._CRITACALLYLOWAS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRITACALLYLOW", DbType="Int NOT NULL")]
		public int CRITACALLYLOW
		{
			get
			{
				return this._CRITACALLYLOW;
			}
			set
			{
				if ((this._CRITACALLYLOW != value))
				{
					this._CRITACALLYLOW = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXHAUSTAS", DbType="VarChar(16) NOT NULL", CanBeNull=false)]
		public string EXHAUSTAS
		{
			get
			{
				return this._EXHAUSTAS;
			}
			set
			{
				if ((this._EXHAUSTAS != value))
				{
					this._EXHAUSTAS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXHAUST", DbType="Int NOT NULL")]
		public int EXHAUST
		{
			get
			{
				return this._EXHAUST;
			}
			set
			{
				if ((this._EXHAUST != value))
				{
					this._EXHAUST = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALVECLOSEDAS", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string VALVECLOSEDAS
		{
			get
			{
				return this._VALVECLOSEDAS;
			}
			set
			{
				if ((this._VALVECLOSEDAS != value))
				{
					this._VALVECLOSEDAS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALVECLOSED", DbType="Int NOT NULL")]
		public int VALVECLOSED
		{
			get
			{
				return this._VALVECLOSED;
			}
			set
			{
				if ((this._VALVECLOSED != value))
				{
					this._VALVECLOSED = value;
				}
			}
		}
		
		/// <summary>
		/// From here on the columns are nullable Int, so a NULL becomes a null property value
		/// instead of an error; callers need HasValue or ?? before doing arithmetic.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPRLMT", DbType="Int")]
		public System.Nullable<int> UPRLMT
		{
			get
			{
				return this._UPRLMT;
			}
			set
			{
				// Lifted != treats two nulls as equal and treats null against any number as
				// different, so assigning null over 5 clears the field while null over null does
				// nothing.
				if ((this._UPRLMT != value))
				{
					this._UPRLMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LWRLMT", DbType="Int")]
		public System.Nullable<int> LWRLMT
		{
			get
			{
				return this._LWRLMT;
			}
			set
			{
				if ((this._LWRLMT != value))
				{
					this._LWRLMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PNLTY_CNT", DbType="Int")]
		public System.Nullable<int> PNLTY_CNT
		{
			get
			{
				return this._PNLTY_CNT;
			}
			set
			{
				if ((this._PNLTY_CNT != value))
				{
					this._PNLTY_CNT = value;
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
