using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace LoraWan_0._2
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ELVEVIO_Rech_Det")]
	public class ELVEVIO_Rech_Det : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _GPART;
		
		private string _DUEDT;
		
		private string _TRANSACTION_ID;
		
		private string _PAY_DT;
		
		private string _PAYMENT_TIME;
		
		private string _DUE_AMNT;
		
		private System.Nullable<bool> _flag;
		
		private System.Nullable<System.DateTime> _dbdttime;
		
		private System.Nullable<char> _type;
		
		private System.Nullable<double> _exp_gas;
		
		public ELVEVIO_Rech_Det()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GPART", DbType="VarChar(40)")]
		public string GPART
		{
			get
			{
				return this._GPART;
			}
			set
			{
				if ((this._GPART != value))
				{
					this.SendPropertyChanging();
					this._GPART = value;
					this.SendPropertyChanged("GPART");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DUEDT", DbType="VarChar(10)")]
		public string DUEDT
		{
			get
			{
				return this._DUEDT;
			}
			set
			{
				if ((this._DUEDT != value))
				{
					this.SendPropertyChanging();
					this._DUEDT = value;
					this.SendPropertyChanged("DUEDT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRANSACTION_ID", DbType="VarChar(40)")]
		public string TRANSACTION_ID
		{
			get
			{
				return this._TRANSACTION_ID;
			}
			set
			{
				if ((this._TRANSACTION_ID != value))
				{
					this.SendPropertyChanging();
					this._TRANSACTION_ID = value;
					this.SendPropertyChanged("TRANSACTION_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAY_DT", DbType="VarChar(10)")]
		public string PAY_DT
		{
			get
			{
				return this._PAY_DT;
			}
			set
			{
				if ((this._PAY_DT != value))
				{
					this.SendPropertyChanging();
					this._PAY_DT = value;
					this.SendPropertyChanged("PAY_DT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAYMENT_TIME", DbType="VarChar(10)")]
		public string PAYMENT_TIME
		{
			get
			{
				return this._PAYMENT_TIME;
			}
			set
			{
				if ((this._PAYMENT_TIME != value))
				{
					this.SendPropertyChanging();
					this._PAYMENT_TIME = value;
					this.SendPropertyChanged("PAYMENT_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DUE_AMNT", DbType="VarChar(18)")]
		public string DUE_AMNT
		{
			get
			{
				return this._DUE_AMNT;
			}
			set
			{
				if ((this._DUE_AMNT != value))
				{
					this.SendPropertyChanging();
					this._DUE_AMNT = value;
					this.SendPropertyChanged("DUE_AMNT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Bit")]
		public System.Nullable<bool> flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this.SendPropertyChanging();
					this._flag = value;
					this.SendPropertyChanged("flag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dbdttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> dbdttime
		{
			get
			{
				return this._dbdttime;
			}
			set
			{
				if ((this._dbdttime != value))
				{
					this.SendPropertyChanging();
					this._dbdttime = value;
					this.SendPropertyChanged("dbdttime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="Char(1)")]
		public System.Nullable<char> type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.SendPropertyChanging();
					this._type = value;
					this.SendPropertyChanged("type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_exp_gas", DbType="Float")]
		public System.Nullable<double> exp_gas
		{
			get
			{
				return this._exp_gas;
			}
			set
			{
				if ((this._exp_gas != value))
				{
					this.SendPropertyChanging();
					this._exp_gas = value;
					this.SendPropertyChanged("exp_gas");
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
