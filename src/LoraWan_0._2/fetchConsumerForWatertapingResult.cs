#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public class fetchConsumerForWatertapingResult
	{
		
		/// <summary>
		/// This is the only non-nullable value field, matching Int NOT NULL; it reads 0 until the
		/// row value is written.
		/// </summary>
		private int _id;
		
		private string _name;
		
		private string _address;
		
		/// <summary>
		/// BigInt maps to long?, which is wide enough for numbers beyond int's 2,147,483,647 limit,
		/// such as the ten-digit value 9,876,543,210.
		/// </summary>
		private System.Nullable<long> _mob_no;
		
		private string _email;
		
		/// <summary>
		/// Nullable int, so a row without a meter value yields null rather than 0; callers must
		/// check HasValue before reading .Value.
		/// </summary>
		private System.Nullable<int> _meterid;
		
		private string _cons_no;
		
		private System.Nullable<int> _stateid;
		
		private System.Nullable<int> _districtid;
		
		/// <summary>
		/// SQL Float maps to double?. lat and lon are independent, so one can be null while the
		/// other holds a value.
		/// </summary>
		private System.Nullable<double> _lat;
		
		private System.Nullable<double> _lon;
		
		/// <summary>
		/// Kept as VarChar(12) text rather than a number, so leading zeros are preserved; the
		/// setter does not check the length.
		/// </summary>
		private string _aadhar;
		
		private string _orgid;
		
		/// <summary>
		/// Six-character text like aadhar, so a value such as 012345 keeps its leading zero.
		/// </summary>
		private string _pincode;
		
		private string _bpno;
		
		/// <summary>
		/// A nullable bit gives three states: true, false, or null when the column holds no value.
		/// </summary>
		private System.Nullable<bool> _time_flag;
		
		/// <summary>
		/// versionB1 and versionB2 are separate VarChar(10) text columns; this class does not
		/// compare or parse them.
		/// </summary>
		private string _versionB1;
		
		private string _versionB2;
		
		private System.Nullable<System.DateTime> _dbdatetime;
		
		private System.Nullable<bool> _active;
		
		/// <summary>
		/// The parameterless constructor leaves every field at its default: 0 for id, and null for
		/// the strings and the Nullable fields.
		/// </summary>
		public fetchConsumerForWatertapingResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mob_no", DbType="BigInt")]
		public System.Nullable<long> mob_no
		{
			get
			{
				return this._mob_no;
			}
			set
			{
				if ((this._mob_no != value))
				{
					this._mob_no = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email", DbType="VarChar(50)")]
		public string email
		{
			get
			{
				return this._email;
			}
			set
			{
				if ((this._email != value))
				{
					this._email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_meterid", DbType="Int")]
		public System.Nullable<int> meterid
		{
			get
			{
				return this._meterid;
			}
			set
			{
				if ((this._meterid != value))
				{
					this._meterid = value;
				}
			}
		}
		
		/// <summary>
		/// This is the second NOT NULL text column besides bpno. CanBeNull=false tells the mapper
		/// that nulls are not expected, though the setter does not enforce it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cons_no", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string cons_no
		{
			get
			{
				return this._cons_no;
			}
			set
			{
				if ((this._cons_no != value))
				{
					this._cons_no = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stateid", DbType="Int")]
		public System.Nullable<int> stateid
		{
			get
			{
				return this._stateid;
			}
			set
			{
				if ((this._stateid != value))
				{
					this._stateid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_districtid", DbType="Int")]
		public System.Nullable<int> districtid
		{
			get
			{
				return this._districtid;
			}
			set
			{
				if ((this._districtid != value))
				{
					this._districtid = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aadhar", DbType="VarChar(12)")]
		public string aadhar
		{
			get
			{
				return this._aadhar;
			}
			set
			{
				if ((this._aadhar != value))
				{
					this._aadhar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orgid", DbType="VarChar(10)")]
		public string orgid
		{
			get
			{
				return this._orgid;
			}
			set
			{
				if ((this._orgid != value))
				{
					this._orgid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pincode", DbType="VarChar(6)")]
		public string pincode
		{
			get
			{
				return this._pincode;
			}
			set
			{
				if ((this._pincode != value))
				{
					this._pincode = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time_flag", DbType="Bit")]
		public System.Nullable<bool> time_flag
		{
			get
			{
				return this._time_flag;
			}
			set
			{
				if ((this._time_flag != value))
				{
					this._time_flag = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_versionB1", DbType="VarChar(10)")]
		public string versionB1
		{
			get
			{
				return this._versionB1;
			}
			set
			{
				if ((this._versionB1 != value))
				{
					this._versionB1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_versionB2", DbType="VarChar(10)")]
		public string versionB2
		{
			get
			{
				return this._versionB2;
			}
			set
			{
				if ((this._versionB2 != value))
				{
					this._versionB2 = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_active", DbType="Bit")]
		public System.Nullable<bool> active
		{
			get
			{
				return this._active;
			}
			set
			{
				// For Nullable<bool>, null != false is true, so changing active from null to false
				// does assign the field.
				if ((this._active != value))
				{
					this._active = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
