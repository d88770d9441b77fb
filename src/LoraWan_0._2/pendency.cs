/*
 * Maps rows of the dbo.pendency table for LINQ to SQL: an identity key id, six nullable integer
 * counts, a free-text remark and a nullable DateTime. Every setter compares the new value with the
 * stored one. Only when they differ does it raise PropertyChanging, store the value and raise
 * PropertyChanged with the property's name, which lets a DataContext track edits for
 * SubmitChanges.
 */
namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.pendency")]
	public class pendency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private System.Nullable<int> _alloted;
		private System.Nullable<int> _prev_pend;
		private System.Nullable<int> _total;
		private System.Nullable<int> _completed;
		private System.Nullable<int> _pending;
		private string _remark;
		private System.Nullable<System.DateTime> _dbdatetime;
		
		public pendency()
		{
		}
		
		/// <summary>
		/// The database assigns id on insert (IsDbGenerated), so a value set before SubmitChanges
		/// is not written. AutoSync.OnInsert reads the new identity back into _id after the insert,
		/// through the field named by Storage rather than through this setter.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_alloted", DbType="Int")]
		public System.Nullable<int> alloted
		{
			get
			{
				return this._alloted;
			}
			set
			{
				// Comparison of nullable ints is lifted: null != null is false and null != 0 is
				// true. So changing alloted from null to 0 raises both events, while assigning 5
				// over 5 raises none; the other count setters behave the same way.
				if ((this._alloted != value))
				{
					this.SendPropertyChanging();
					this._alloted = value;
					this.SendPropertyChanged("alloted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prev_pend", DbType="Int")]
		public System.Nullable<int> prev_pend
		{
			get
			{
				return this._prev_pend;
			}
			set
			{
				if ((this._prev_pend != value))
				{
					this.SendPropertyChanging();
					this._prev_pend = value;
					this.SendPropertyChanged("prev_pend");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total", DbType="Int")]
		public System.Nullable<int> total
		{
			get
			{
				return this._total;
			}
			set
			{
				if ((this._total != value))
				{
					this.SendPropertyChanging();
					this._total = value;
					this.SendPropertyChanged("total");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_completed", DbType="Int")]
		public System.Nullable<int> completed
		{
			get
			{
				return this._completed;
			}
			set
			{
				if ((this._completed != value))
				{
					this.SendPropertyChanging();
					this._completed = value;
					this.SendPropertyChanged("completed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pending", DbType="Int")]
		public System.Nullable<int> pending
		{
			get
			{
				return this._pending;
			}
			set
			{
				if ((this._pending != value))
				{
					this.SendPropertyChanging();
					this._pending = value;
					this.SendPropertyChanged("pending");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remark", DbType="VarChar(MAX)")]
		public string remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string raises
				// no events, while null and an empty string count as different.
				if ((this._remark != value))
				{
					this.SendPropertyChanging();
					this._remark = value;
					this.SendPropertyChanged("remark");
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
				// DateTime equality compares ticks only, so a new value that differs only in Kind
				// counts as unchanged and raises no events.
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
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared args carry an empty property name, so PropertyChanging listeners
				// learn that something is about to change but not which property.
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
