/*
 * Holds one result row read by LINQ to SQL. It has an int id, two text columns, nullable float
 * coordinates, a nullable date pair with a nullable day count, four nullable float gas figures and
 * a non-null text column rech. Each Storage setting points the reader at the private field and
 * bypasses the setters, which only skip assignments that would not change the value.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	public class getavgconsResult
	{
		
		/// <summary>
		/// id is the only non-nullable value column here; a NULL id in the result would fail to
		/// load because int has no null.
		/// </summary>
		private int _id;
		
		private string _name;
		
		private string _bpno;
		
		/// <summary>
		/// Float columns map to double?, so a missing coordinate reads as null rather than 0; test
		/// HasValue before plotting or comparing.
		/// </summary>
		private System.Nullable<double> _lat;
		
		private System.Nullable<double> _lon;
		
		/// <summary>
		/// mindate and maxdate are independent nullable columns; this class neither computes
		/// noofday from them nor checks that mindate comes before maxdate.
		/// </summary>
		private System.Nullable<System.DateTime> _mindate;
		
		private System.Nullable<System.DateTime> _maxdate;
		
		private System.Nullable<int> _noofday;
		
		private System.Nullable<double> _mingas;
		
		private System.Nullable<double> _maxgas;
		
		private System.Nullable<double> _cons;
		
		private System.Nullable<double> _avgcons;
		
		private string _rech;
		
		public getavgconsResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lat", DbType="Float")]
		public System.Nullable<double> lat
		{
			get
			{
				return this._lat;
			}
			set
			{
				// For nullable doubles the lifted != is true when either side is NaN, so assigning
				// NaN always writes the field, even over NaN.
				if ((this._lat != value))
				{
					this._lat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lon", DbType="Float")]
		public System.Nullable<double> lon
		{
			get
			{
				return this._lon;
			}
			set
			{
				if ((this._lon != value))
				{
					this._lon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mindate", DbType="DateTime")]
		public System.Nullable<System.DateTime> mindate
		{
			get
			{
				return this._mindate;
			}
			set
			{
				if ((this._mindate != value))
				{
					this._mindate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maxdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> maxdate
		{
			get
			{
				return this._maxdate;
			}
			set
			{
				if ((this._maxdate != value))
				{
					this._maxdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_noofday", DbType="Int")]
		public System.Nullable<int> noofday
		{
			get
			{
				return this._noofday;
			}
			set
			{
				if ((this._noofday != value))
				{
					this._noofday = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mingas", DbType="Float")]
		public System.Nullable<double> mingas
		{
			get
			{
				return this._mingas;
			}
			set
			{
				if ((this._mingas != value))
				{
					this._mingas = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maxgas", DbType="Float")]
		public System.Nullable<double> maxgas
		{
			get
			{
				return this._maxgas;
			}
			set
			{
				if ((this._maxgas != value))
				{
					this._maxgas = value;
				}
			}
		}
		
		/// <summary>
		/// cons and avgcons arrive as already computed columns; nothing here derives them from
		/// mingas, maxgas or noofday.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cons", DbType="Float")]
		public System.Nullable<double> cons
		{
			get
			{
				return this._cons;
			}
			set
			{
				if ((this._cons != value))
				{
					this._cons = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_avgcons", DbType="Float")]
		public System.Nullable<double> avgcons
		{
			get
			{
				return this._avgcons;
			}
			set
			{
				if ((this._avgcons != value))
				{
					this._avgcons = value;
				}
			}
		}
		
		/// <summary>
		/// rech is a text column here with CanBeNull=false, unlike the float rech in
		/// recharge_reconcilationResult, so code shared between the two result types cannot treat
		/// it as a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rech", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string rech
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
	}
}
#pragma warning restore 1591
