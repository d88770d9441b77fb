using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace LoraWan_0._2
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Conflict_meter_register")]
	public class Conflict_meter_register : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _old_bpno;
		
		private string _new_bpno;
		
		private string _meter_no;
		
		private System.Nullable<System.DateTime> _dbdatetime;
		
		public Conflict_meter_register()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_old_bpno", DbType="VarChar(20)")]
		public string old_bpno
		{
			get
			{
				return this._old_bpno;
			}
			set
			{
				if ((this._old_bpno != value))
				{
					this.SendPropertyChanging();
					this._old_bpno = value;
					this.SendPropertyChanged("old_bpno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_new_bpno", DbType="VarChar(20)")]
		public string new_bpno
		{
			get
			{
				return this._new_bpno;
			}
			set
			{
				if ((this._new_bpno != value))
				{
					this.SendPropertyChanging();
					this._new_bpno = value;
					this.SendPropertyChanged("new_bpno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_meter_no", DbType="VarChar(20)")]
		public string meter_no
		{
			get
			{
				return this._meter_no;
			}
			set
			{
				if ((this._meter_no != value))
				{
					this.SendPropertyChanging();
					this._meter_no = value;
					this.SendPropertyChanged("meter_no");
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
#pragma warning restore 1591
