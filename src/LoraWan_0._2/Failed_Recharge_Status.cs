/*
 * Maps rows of dbo.Failed_Recharge_Status for LINQ to SQL: an identity id, a status text, an
 * optional rech_id and a message of up to 500 characters. The setters raise PropertyChanging and
 * PropertyChanged only on a real change. This lets a DataContext snapshot the original row when
 * the first change comes in and mark the row as changed.
 */
namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Failed_Recharge_Status")]
	public class Failed_Recharge_Status : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private string _status;
		/// <summary>
		/// Nullable because the column allows NULL, so an unset rech_id is stored as NULL rather
		/// than 0.
		/// </summary>
		private System.Nullable<int> _rech_id;
		private string _msg;
		
		public Failed_Recharge_Status()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="VarChar(100)")]
		public string status
		{
			get
			{
				return this._status;
			}
			set
			{
				if ((this._status != value))
				{
					this.SendPropertyChanging();
					this._status = value;
					this.SendPropertyChanged("status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rech_id", DbType="Int")]
		public System.Nullable<int> rech_id
		{
			get
			{
				return this._rech_id;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against any number as
				// different, so clearing a set rech_id still raises both events.
				if ((this._rech_id != value))
				{
					this.SendPropertyChanging();
					this._rech_id = value;
					this.SendPropertyChanged("rech_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_msg", DbType="VarChar(500)")]
		public string msg
		{
			get
			{
				return this._msg;
			}
			set
			{
				if ((this._msg != value))
				{
					this.SendPropertyChanging();
					this._msg = value;
					this.SendPropertyChanged("msg");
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
		
		/// <summary>
		/// Virtual, so a derived class can add work on each change; every call builds a new
		/// PropertyChangedEventArgs that carries the property name.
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
