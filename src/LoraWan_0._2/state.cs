/*
 * Maps rows of the dbo.state table to state objects for LINQ to SQL: an identity key, a required
 * name, a one-character active flag and an optional country id. Setters follow the same guarded
 * PropertyChanging, assign, PropertyChanged sequence as the other entity classes. Equal values are
 * ignored.
 */
namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.state")]
	public class state : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private short _state_id;
		private string _state_name;
		/// <summary>
		/// The type is a non-nullable char matching the Char(1) NOT NULL column. A freshly
		/// constructed state holds '\0' here until a value is assigned.
		/// </summary>
		private char _active;
		private System.Nullable<int> _CountryId;
		public state()
		{
		}
		
		/// <summary>
		/// This is a SmallInt identity key held in a short, so generated ids must stay within
		/// -32768 to 32767. Like quick_view.id, the database generates it and AutoSync.OnInsert
		/// copies it back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_state_id", AutoSync=AutoSync.OnInsert, DbType="SmallInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public short state_id
		{
			get
			{
				return this._state_id;
			}
			set
			{
				if ((this._state_id != value))
				{
					this.SendPropertyChanging();
					this._state_id = value;
					this.SendPropertyChanged("state_id");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the column non-nullable to LINQ to SQL, matching the NOT NULL
		/// database type, so a null name is not a valid stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_state_name", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string state_name
		{
			get
			{
				return this._state_name;
			}
			set
			{
				if ((this._state_name != value))
				{
					this.SendPropertyChanging();
					this._state_name = value;
					this.SendPropertyChanged("state_name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_active", DbType="Char(1) NOT NULL")]
		public char active
		{
			get
			{
				return this._active;
			}
			set
			{
				if ((this._active != value))
				{
					this.SendPropertyChanging();
					this._active = value;
					this.SendPropertyChanged("active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
		public System.Nullable<int> CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers, nothing is raised. Otherwise the shared empty-name arguments are
		/// passed, so the target property is not identified.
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
