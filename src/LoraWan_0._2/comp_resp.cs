/*
 * Maps rows of dbo.comp_resp for LINQ to SQL: an identity id, an optional comp_id, responser_name,
 * an unbounded reply_msg and an optional reply_time. Every setter compares the new value with the
 * stored one. Only on a difference does it raise PropertyChanging, write the field and raise
 * PropertyChanged, so a DataContext tracks exactly the properties that changed.
 */
namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.comp_resp")]
	public class comp_resp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		/// <summary>
		/// Nullable, so a reply row can exist with no comp_id. No association is mapped here, so
		/// nothing checks that the value refers to an existing row.
		/// </summary>
		private System.Nullable<int> _comp_id;
		private string _responser_name;
		private string _reply_msg;
		private System.Nullable<System.DateTime> _reply_time;
		
		public comp_resp()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comp_id", DbType="Int")]
		public System.Nullable<int> comp_id
		{
			get
			{
				return this._comp_id;
			}
			set
			{
				if ((this._comp_id != value))
				{
					this.SendPropertyChanging();
					this._comp_id = value;
					this.SendPropertyChanged("comp_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_responser_name", DbType="VarChar(100)")]
		public string responser_name
		{
			get
			{
				return this._responser_name;
			}
			set
			{
				if ((this._responser_name != value))
				{
					this.SendPropertyChanging();
					this._responser_name = value;
					this.SendPropertyChanged("responser_name");
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX), unlike the 100-character responser_name, so long replies fit. Changing
		/// null to an empty string counts as a change, because the two compare as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reply_msg", DbType="VarChar(MAX)")]
		public string reply_msg
		{
			get
			{
				return this._reply_msg;
			}
			set
			{
				if ((this._reply_msg != value))
				{
					this.SendPropertyChanging();
					this._reply_msg = value;
					this.SendPropertyChanged("reply_msg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reply_time", DbType="DateTime")]
		public System.Nullable<System.DateTime> reply_time
		{
			get
			{
				return this._reply_time;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind, so replacing a Local value
				// with a Utc value of the same ticks raises no events and is not saved.
				if ((this._reply_time != value))
				{
					this.SendPropertyChanging();
					this._reply_time = value;
					this.SendPropertyChanged("reply_time");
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
