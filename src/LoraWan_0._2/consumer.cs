/*
 * Maps rows of dbo.consumer for LINQ to SQL. Each row holds an identity key, the texts cons_no and
 * bpno, contact details, stateid and districtid, the required meterid, orgid kept as text, an
 * active flag, two version strings and a timestamp. Every property follows one pattern. The setter
 * returns at once when given the stored value; otherwise it raises PropertyChanging, stores the
 * value and raises PropertyChanged with the property's name. A DataContext subscribes to these
 * events to record the original row and submit only real edits.
 */
namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.consumer")]
	public class consumer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private string _cons_no;
		private string _bpno;
		private string _name;
		private string _address;
		private string _pincode;
		/// <summary>
		/// BigInt held as long?, so numbers wider than int fit; any leading zeros are lost because
		/// the value is stored as a number.
		/// </summary>
		private System.Nullable<long> _mob_no;
		private string _email;
		private System.Nullable<int> _stateid;
		private System.Nullable<int> _districtid;
		/// <summary>
		/// The only NOT NULL column besides id, so it is a plain int, and a new consumer that never
		/// sets meterid is inserted with 0.
		/// </summary>
		private int _meterid;
		/// <summary>
		/// VarChar rather than Int, so any comparison against orgid is a string comparison; for
		/// example, "7" and "07" are different values.
		/// </summary>
		private string _orgid;
		/// <summary>
		/// A nullable Bit holds true, false or null, and null is equal to neither true nor false.
		/// </summary>
		private System.Nullable<bool> _active;
		private string _versionB1;
		private string _versionB2;
		private System.Nullable<System.DateTime> _dbdatetime;
		
		public consumer()
		{
		}
		
		/// <summary>
		/// Filled by the IDENTITY column: a new consumer keeps id 0 until SubmitChanges inserts it
		/// and AutoSync copies the new value back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cons_no", DbType="VarChar(100)")]
		public string cons_no
		{
			get
			{
				return this._cons_no;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string from another source
				// raises no events, while changing null to an empty string does raise them.
				if ((this._cons_no != value))
				{
					this.SendPropertyChanging();
					this._cons_no = value;
					this.SendPropertyChanged("cons_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bpno", DbType="VarChar(100)")]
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
					this.SendPropertyChanging();
					this._bpno = value;
					this.SendPropertyChanged("bpno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="VarChar(100)")]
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
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_address", DbType="VarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._address = value;
					this.SendPropertyChanged("address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pincode", DbType="VarChar(100)")]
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
					this.SendPropertyChanging();
					this._pincode = value;
					this.SendPropertyChanged("pincode");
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
					this.SendPropertyChanging();
					this._mob_no = value;
					this.SendPropertyChanged("mob_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email", DbType="VarChar(100)")]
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
					this.SendPropertyChanging();
					this._email = value;
					this.SendPropertyChanged("email");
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
					this.SendPropertyChanging();
					this._stateid = value;
					this.SendPropertyChanged("stateid");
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
					this.SendPropertyChanging();
					this._districtid = value;
					this.SendPropertyChanged("districtid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_meterid", DbType="Int NOT NULL")]
		public int meterid
		{
			get
			{
				return this._meterid;
			}
			set
			{
				if ((this._meterid != value))
				{
					this.SendPropertyChanging();
					this._meterid = value;
					this.SendPropertyChanged("meterid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orgid", DbType="VarChar(100)")]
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
					this.SendPropertyChanging();
					this._orgid = value;
					this.SendPropertyChanged("orgid");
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
				// Setting active from null to false counts as a change, because the lifted !=
				// treats null and false as different.
				if ((this._active != value))
				{
					this.SendPropertyChanging();
					this._active = value;
					this.SendPropertyChanged("active");
				}
			}
		}
		
		/// <summary>
		/// versionB1 and versionB2 are separate 100-character strings; nothing here ties them
		/// together or parses them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_versionB1", DbType="VarChar(100)")]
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
					this.SendPropertyChanging();
					this._versionB1 = value;
					this.SendPropertyChanged("versionB1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_versionB2", DbType="VarChar(100)")]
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
					this.SendPropertyChanging();
					this._versionB2 = value;
					this.SendPropertyChanged("versionB2");
				}
			}
		}
		
		/// <summary>
		/// Left null by this class, so the caller must set dbdatetime if the row should record a
		/// time.
		/// </summary>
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
					this.SendPropertyChanging();
					this._dbdatetime = value;
					this.SendPropertyChanged("dbdatetime");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before its write; when nothing has subscribed, as with an object
		/// that is not attached, it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
