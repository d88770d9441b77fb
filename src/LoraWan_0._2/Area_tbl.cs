/*
 * Maps rows of dbo.Area_tbl for LINQ to SQL. Each setter does nothing when given the stored value.
 * Otherwise it raises PropertyChanging, writes the field, then raises PropertyChanged with the
 * property's name. A DataContext listens to the first event to record the row's original values,
 * so assigning an equal value never marks the row as modified.
 */
namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Area_tbl")]
	public class Area_tbl : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty property name, so raising PropertyChanging
		/// allocates nothing, but listeners cannot tell which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private string _Name;
		private string _pincode;
		private int _dist_id;
		
		public Area_tbl()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps id out of the INSERT. AutoSync.OnInsert copies the database's new
		/// identity back into id after submit, so a new object shows 0 until then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(100)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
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
		
		/// <summary>
		/// NOT NULL maps to a plain int, so a new object that never sets dist_id is inserted with
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dist_id", DbType="Int NOT NULL")]
		public int dist_id
		{
			get
			{
				return this._dist_id;
			}
			set
			{
				if ((this._dist_id != value))
				{
					this.SendPropertyChanging();
					this._dist_id = value;
					this.SendPropertyChanged("dist_id");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
