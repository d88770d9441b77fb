/*
 * Maps rows of dbo.DistricMaster for LINQ to SQL, with an identity key Id, a name and a required
 * StateId. Each setter ignores an assignment equal to the stored value. Otherwise it notifies
 * PropertyChanging, writes the field and notifies PropertyChanged with the property's name, which
 * is the pair of events a DataContext uses to track edits.
 */
namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DistricMaster")]
	public class DistricMaster : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private string _Distric_Name;
		private int _StateId;
		
		public DistricMaster()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the VarChar(100) limit, so a longer name is only caught, if at
		/// all, by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distric_Name", DbType="VarChar(100)")]
		public string Distric_Name
		{
			get
			{
				return this._Distric_Name;
			}
			set
			{
				if ((this._Distric_Name != value))
				{
					this.SendPropertyChanging();
					this._Distric_Name = value;
					this.SendPropertyChanged("Distric_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Int NOT NULL")]
		public int StateId
		{
			get
			{
				return this._StateId;
			}
			set
			{
				// Because of this comparison, setting StateId to its current value raises no
				// events and leaves the entity unmodified.
				if ((this._StateId != value))
				{
					this.SendPropertyChanging();
					this._StateId = value;
					this.SendPropertyChanged("StateId");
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
