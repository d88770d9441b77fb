using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace LoraWan_0._2
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ng_data")]
	public class ng_data : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _Devui;
		
		private string _PayloadTime;
		
		private string _PayloadData;
		
		private System.Nullable<double> _Used_Gas;
		
		private System.Nullable<double> _Rem_Gas;
		
		private System.Nullable<int> _cons_id;
		
		private System.Nullable<System.DateTime> _dbdatetime;
		
		public ng_data()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Devui", DbType="VarChar(25)")]
		public string Devui
		{
			get
			{
				return this._Devui;
			}
			set
			{
				if ((this._Devui != value))
				{
					this.SendPropertyChanging();
					this._Devui = value;
					this.SendPropertyChanged("Devui");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayloadTime", DbType="NVarChar(50)")]
		public string PayloadTime
		{
			get
			{
				return this._PayloadTime;
			}
			set
			{
				if ((this._PayloadTime != value))
				{
					this.SendPropertyChanging();
					this._PayloadTime = value;
					this.SendPropertyChanged("PayloadTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayloadData", DbType="VarChar(100)")]
		public string PayloadData
		{
			get
			{
				return this._PayloadData;
			}
			set
			{
				if ((this._PayloadData != value))
				{
					this.SendPropertyChanging();
					this._PayloadData = value;
					this.SendPropertyChanged("PayloadData");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Used_Gas", DbType="Float")]
		public System.Nullable<double> Used_Gas
		{
			get
			{
				return this._Used_Gas;
			}
			set
			{
				if ((this._Used_Gas != value))
				{
					this.SendPropertyChanging();
					this._Used_Gas = value;
					this.SendPropertyChanged("Used_Gas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rem_Gas", DbType="Float")]
		public System.Nullable<double> Rem_Gas
		{
			get
			{
				return this._Rem_Gas;
			}
			set
			{
				if ((this._Rem_Gas != value))
				{
					this.SendPropertyChanging();
					this._Rem_Gas = value;
					this.SendPropertyChanged("Rem_Gas");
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
