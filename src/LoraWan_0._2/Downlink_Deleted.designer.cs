using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace LoraWan_0._2
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Downlink_Deleted")]
	public class Downlink_Deleted : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private string _devui;
		
		private string _req_name;
		
		private string _req_id;
		
		private string _req_code;
		
		private string _resp_msg;
		
		private string _status;
		
		private System.Nullable<System.DateTime> _dbdatetime;
		
		public Downlink_Deleted()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_devui", DbType="VarChar(30)")]
		public string devui
		{
			get
			{
				return this._devui;
			}
			set
			{
				if ((this._devui != value))
				{
					this.SendPropertyChanging();
					this._devui = value;
					this.SendPropertyChanged("devui");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_req_name", DbType="VarChar(20)")]
		public string req_name
		{
			get
			{
				return this._req_name;
			}
			set
			{
				if ((this._req_name != value))
				{
					this.SendPropertyChanging();
					this._req_name = value;
					this.SendPropertyChanged("req_name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_req_id", DbType="VarChar(50)")]
		public string req_id
		{
			get
			{
				return this._req_id;
			}
			set
			{
				if ((this._req_id != value))
				{
					this.SendPropertyChanging();
					this._req_id = value;
					this.SendPropertyChanged("req_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_req_code", DbType="VarChar(100)")]
		public string req_code
		{
			get
			{
				return this._req_code;
			}
			set
			{
				if ((this._req_code != value))
				{
					this.SendPropertyChanging();
					this._req_code = value;
					this.SendPropertyChanged("req_code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_resp_msg", DbType="VarChar(500)")]
		public string resp_msg
		{
			get
			{
				return this._resp_msg;
			}
			set
			{
				if ((this._resp_msg != value))
				{
					this.SendPropertyChanging();
					this._resp_msg = value;
					this.SendPropertyChanged("resp_msg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="VarChar(10)")]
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
