/*
 * Maps each row of the dbo.quick_view table to a quick_view object through LINQ to SQL attributes,
 * with one nullable or string property per column. Every property setter first compares the new
 * value with the stored field and does nothing when they are equal. When they differ, it raises
 * PropertyChanging, stores the value, and then raises PropertyChanged with the column's name. A
 * LINQ to SQL DataContext or a data-bound UI can follow changes through those two events.
 */
namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The Storage setting in each ColumnAttribute names the backing field. LINQ to SQL writes
	/// loaded row values straight into these fields, so rows materialized from a query raise no
	/// change events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.quick_view")]
	public class quick_view : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance with an empty property name is shared by every PropertyChanging
		/// notification of every quick_view. Listeners therefore learn that some property is about
		/// to change, but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private string _devui;
		private System.Nullable<System.DateTime> _dttime;
		private string _payload_data;
		private System.Nullable<int> _fcnt;
		private System.Nullable<int> _port;
		private System.Nullable<int> _rssi;
		private System.Nullable<int> _snr;
		private System.Nullable<int> _sf_used;
		private string _payload_id;
		private System.Nullable<bool> _is_decrypt;
		private System.Nullable<System.DateTime> _dbdatetime;
		private string _reading;
		private System.Nullable<int> _cons_id;
		
		public quick_view()
		{
		}
		
		/// <summary>
		/// The database assigns this identity key, so LINQ to SQL does not send it on insert.
		/// AutoSync.OnInsert reads the generated value back into _id after SubmitChanges inserts
		/// the row.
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
				// The equality guard stops redundant notifications: assigning the value the field
				// already holds raises neither event and leaves change tracking untouched.
				if ((this._id != value))
				{
					// PropertyChanging fires before the field is overwritten, so a listener can
					// still read the old value. PropertyChanged fires after the assignment, when
					// the new value is visible.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_devui", DbType="VarChar(20)")]
		public string devui
		{
			get
			{
				return this._devui;
			}
			set
			{
				// String inequality here compares contents, not references. Replacing "ABC" with a
				// different string instance holding "ABC" raises no events, while replacing null
				// with "" does.
				if ((this._devui != value))
				{
					this.SendPropertyChanging();
					this._devui = value;
					this.SendPropertyChanged("devui");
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
				// Lifted nullable comparison: null != null is false, so no events are raised. null
				// != some date is true, so moving between null and a value notifies. Two equal
				// dates compare equal and are skipped.
				if ((this._dttime != value))
				{
					this.SendPropertyChanging();
					this._dttime = value;
					this.SendPropertyChanged("dttime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payload_data", DbType="VarChar(100)")]
		public string payload_data
		{
			get
			{
				return this._payload_data;
			}
			set
			{
				if ((this._payload_data != value))
				{
					this.SendPropertyChanging();
					this._payload_data = value;
					this.SendPropertyChanged("payload_data");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fcnt", DbType="Int")]
		public System.Nullable<int> fcnt
		{
			get
			{
				return this._fcnt;
			}
			set
			{
				if ((this._fcnt != value))
				{
					this.SendPropertyChanging();
					this._fcnt = value;
					this.SendPropertyChanged("fcnt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_port", DbType="Int")]
		public System.Nullable<int> port
		{
			get
			{
				return this._port;
			}
			set
			{
				if ((this._port != value))
				{
					this.SendPropertyChanging();
					this._port = value;
					this.SendPropertyChanged("port");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rssi", DbType="Int")]
		public System.Nullable<int> rssi
		{
			get
			{
				return this._rssi;
			}
			set
			{
				if ((this._rssi != value))
				{
					this.SendPropertyChanging();
					this._rssi = value;
					this.SendPropertyChanged("rssi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_snr", DbType="Int")]
		public System.Nullable<int> snr
		{
			get
			{
				return this._snr;
			}
			set
			{
				if ((this._snr != value))
				{
					this.SendPropertyChanging();
					this._snr = value;
					this.SendPropertyChanged("snr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sf_used", DbType="Int")]
		public System.Nullable<int> sf_used
		{
			get
			{
				return this._sf_used;
			}
			set
			{
				if ((this._sf_used != value))
				{
					this.SendPropertyChanging();
					this._sf_used = value;
					this.SendPropertyChanged("sf_used");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payload_id", DbType="VarChar(20)")]
		public string payload_id
		{
			get
			{
				return this._payload_id;
			}
			set
			{
				if ((this._payload_id != value))
				{
					this.SendPropertyChanging();
					this._payload_id = value;
					this.SendPropertyChanged("payload_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_decrypt", DbType="Bit")]
		public System.Nullable<bool> is_decrypt
		{
			get
			{
				return this._is_decrypt;
			}
			set
			{
				if ((this._is_decrypt != value))
				{
					this.SendPropertyChanging();
					this._is_decrypt = value;
					this.SendPropertyChanged("is_decrypt");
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
					this.SendPropertyChanging();
					this._dbdatetime = value;
					this.SendPropertyChanged("dbdatetime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reading", DbType="VarChar(20)")]
		public string reading
		{
			get
			{
				return this._reading;
			}
			set
			{
				if ((this._reading != value))
				{
					this.SendPropertyChanging();
					this._reading = value;
					this.SendPropertyChanged("reading");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cons_id", DbType="Int")]
		public System.Nullable<int> cons_id
		{
			get
			{
				return this._cons_id;
			}
			set
			{
				if ((this._cons_id != value))
				{
					this.SendPropertyChanging();
					this._cons_id = value;
					this.SendPropertyChanged("cons_id");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// When nobody has subscribed, the event field is null and the method returns without
		/// raising anything. It is virtual, so a subclass can add behaviour before or around the
		/// notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates fresh arguments carrying the property
		/// name, so subscribers can tell which column changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
