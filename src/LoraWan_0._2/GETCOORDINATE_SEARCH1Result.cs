/*
 * Holds one row of a LINQ to SQL coordinate search result: name, address, latitude, longitude, two
 * timestamps and some text columns. The columns are those of GETCOORDINATE1Result without devui,
 * so the two types cannot stand in for each other. Each property maps to its column through
 * ColumnAttribute, and the mapper writes the Storage field directly. The setters only compare and
 * assign.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace LoraWan_0._2
{
    public class GETCOORDINATE_SEARCH1Result
    {
		
		private string _name;
		
		private string _bpno;
		
		private System.Nullable<double> _LAT;
		
		private System.Nullable<double> _lon;
		
		private string _address;
		
		private string _serial;
		
		private System.Nullable<System.DateTime> _dbdatetime;
		
		private System.Nullable<System.DateTime> _dttime;
		
		private string _UPTIME;
		
		/// <summary>
		/// The public parameterless constructor lets the mapper create the row before it writes any
		/// column values.
		/// </summary>
		public GETCOORDINATE_SEARCH1Result()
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
		
		/// <summary>
		/// Both bpno and serial are mapped NOT NULL here, while name, address and UPTIME may come
		/// back null.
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
		
		/// <summary>
		/// A Float column that is NULL in the database arrives here as null, not 0, so callers must
		/// check HasValue before using it as a coordinate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAT", DbType="Float")]
		public System.Nullable<double> LAT
		{
			get
			{
				return this._LAT;
			}
			set
			{
				if ((this._LAT != value))
				{
					this._LAT = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_address", DbType="VarChar(500)")]
		public string address
		{
			get
			{
				return this._address;
			}
			set
			{
				if ((this._address != value))
				{
					this._address = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dbdatetime", DbType="DateTime")]
		public System.Nullable<System.DateTime> dbdatetime
		{
			get
			{
				return this._dbdatetime;
			}
			set
			{
				if ((this._dbdatetime != value))
				{
					this._dbdatetime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> dttime
		{
			get
			{
				return this._dttime;
			}
			set
			{
				if ((this._dttime != value))
				{
					this._dttime = value;
				}
			}
		}
		
		/// <summary>
		/// The declared VarChar(111) size is not enforced by the setter, which accepts a string of
		/// any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPTIME", DbType="VarChar(111)")]
		public string UPTIME
		{
			get
			{
				return this._UPTIME;
			}
			set
			{
				if ((this._UPTIME != value))
				{
					this._UPTIME = value;
				}
			}
		}
    }
}
