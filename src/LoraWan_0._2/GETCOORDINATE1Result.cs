/*
 * Holds one row of a LINQ to SQL result that pairs a record's name, address and text fields with a
 * latitude, a longitude and two timestamps. Each public property is tied to one result column by
 * its ColumnAttribute, and the mapper writes into the private field named in Storage rather than
 * calling the setter. The setters only compare and assign, so the object carries data and raises
 * no change events. It has the same columns as GETCOORDINATE_SEARCH1Result plus devui.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace LoraWan_0._2
{
    public class GETCOORDINATE1Result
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
		
		private string _devui;
		
		/// <summary>
		/// LINQ to SQL creates an empty row object with this public parameterless constructor
		/// before it fills the storage fields.
		/// </summary>
		public GETCOORDINATE1Result()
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
				// Assigns only when the value differs. Strings compare by content, so setting
				// "abc" over "abc" leaves the field unchanged.
				if ((this._name != value))
				{
					this._name = value;
				}
			}
		}
		
		/// <summary>
		/// Declared NOT NULL with CanBeNull=false, unlike name and address, so a row read from the
		/// database should hold a value here.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAT", DbType="Float")]
		public System.Nullable<double> LAT
		{
			get
			{
				return this._LAT;
			}
			set
			{
				// Uses the lifted comparison on Nullable<double>: null against null counts as
				// equal and is skipped, while null against 12.5 differs and stores 12.5.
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
		
		/// <summary>
		/// This column exists only in this coordinate result, not in the search variant.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_devui", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string devui
		{
			get
			{
				return this._devui;
			}
			set
			{
				if ((this._devui != value))
				{
					this._devui = value;
				}
			}
		}
    }
}
