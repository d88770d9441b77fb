/*
 * Maps rows of dbo.Send_comm_Req_Resp for LINQ to SQL. The columns are an identity id, the
 * nullable counts cnt, resp_tot_rec, resp_succ_cnt and resp_fail_cnt, the unbounded texts pushdata
 * and response, the labels req_type and system_type, and a timestamp. The class only holds values;
 * it does not relate the counts to each other or to the texts. Each setter does nothing when
 * handed the value it already has. Otherwise it raises PropertyChanging, writes, then raises
 * PropertyChanged.
 */
namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Send_comm_Req_Resp")]
	public class Send_comm_Req_Resp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Static and never replaced, so every instance and every property hands listeners the same
		/// arguments object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private System.Nullable<int> _cnt;
		private string _pushdata;
		private System.Nullable<int> _resp_tot_rec;
		private System.Nullable<int> _resp_succ_cnt;
		private System.Nullable<int> _resp_fail_cnt;
		private string _response;
		private string _req_type;
		private string _system_type;
		private System.Nullable<System.DateTime> _dbdatetime;
		
		public Send_comm_Req_Resp()
		{
		}
		
		/// <summary>
		/// As the primary key, id is how the DataContext matches this object to its row. LINQ to
		/// SQL refuses to submit a changed key value for a row it already tracks.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnt", DbType="Int")]
		public System.Nullable<int> cnt
		{
			get
			{
				return this._cnt;
			}
			set
			{
				if ((this._cnt != value))
				{
					this.SendPropertyChanging();
					this._cnt = value;
					this.SendPropertyChanged("cnt");
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) removes the 100-character bound used elsewhere, so a whole payload fits.
		/// Being VarChar rather than NVarChar, it stores non-Unicode text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pushdata", DbType="VarChar(MAX)")]
		public string pushdata
		{
			get
			{
				return this._pushdata;
			}
			set
			{
				if ((this._pushdata != value))
				{
					this.SendPropertyChanging();
					this._pushdata = value;
					this.SendPropertyChanged("pushdata");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_resp_tot_rec", DbType="Int")]
		public System.Nullable<int> resp_tot_rec
		{
			get
			{
				return this._resp_tot_rec;
			}
			set
			{
				if ((this._resp_tot_rec != value))
				{
					this.SendPropertyChanging();
					this._resp_tot_rec = value;
					this.SendPropertyChanged("resp_tot_rec");
				}
			}
		}
		
		/// <summary>
		/// resp_succ_cnt and resp_fail_cnt are independent nullable values; nothing here requires
		/// them to add up to resp_tot_rec.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_resp_succ_cnt", DbType="Int")]
		public System.Nullable<int> resp_succ_cnt
		{
			get
			{
				return this._resp_succ_cnt;
			}
			set
			{
				if ((this._resp_succ_cnt != value))
				{
					this.SendPropertyChanging();
					this._resp_succ_cnt = value;
					this.SendPropertyChanged("resp_succ_cnt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_resp_fail_cnt", DbType="Int")]
		public System.Nullable<int> resp_fail_cnt
		{
			get
			{
				return this._resp_fail_cnt;
			}
			set
			{
				if ((this._resp_fail_cnt != value))
				{
					this.SendPropertyChanging();
					this._resp_fail_cnt = value;
					this.SendPropertyChanged("resp_fail_cnt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_response", DbType="VarChar(MAX)")]
		public string response
		{
			get
			{
				return this._response;
			}
			set
			{
				if ((this._response != value))
				{
					this.SendPropertyChanging();
					this._response = value;
					this.SendPropertyChanged("response");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_req_type", DbType="VarChar(100)")]
		public string req_type
		{
			get
			{
				return this._req_type;
			}
			set
			{
				if ((this._req_type != value))
				{
					this.SendPropertyChanging();
					this._req_type = value;
					this.SendPropertyChanged("req_type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_system_type", DbType="VarChar(100)")]
		public string system_type
		{
			get
			{
				return this._system_type;
			}
			set
			{
				if ((this._system_type != value))
				{
					this.SendPropertyChanging();
					this._system_type = value;
					this.SendPropertyChanged("system_type");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class fills dbdatetime, so a new row carries null until the caller
		/// assigns a time.
		/// </summary>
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
		
		/// <summary>
		/// Passes the shared arguments with an empty name, so a listener learns only which object
		/// is about to change, not which property.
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
