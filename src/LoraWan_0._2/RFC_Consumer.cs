/*
 * Maps rows of dbo.RFC_Consumer for LINQ to SQL: an identity id, a bpno text, the nullable integer
 * rfc_false_em_true_p and an optional dbdatetime. Every setter follows one pattern. It skips equal
 * values; otherwise it raises PropertyChanging, stores the value and raises PropertyChanged with
 * the name, which is how a DataContext learns that a row was edited.
 */
namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RFC_Consumer")]
	public class RFC_Consumer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private string _bpno;
		private System.Nullable<int> _rfc_false_em_true_p;
		private System.Nullable<System.DateTime> _dbdatetime;
		
		public RFC_Consumer()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bpno", DbType="VarChar(100)")]
		public string bpno
		{
			get
			{
				return this._bpno;
			}
			set
			{
				if ((this._bpno != value))
				{
					this.SendPropertyChanging();
					this._bpno = value;
					this.SendPropertyChanged("bpno");
				}
			}
		}
		
		/// <summary>
		/// Mapped as Int rather than Bit, so the property accepts any integer or null; nothing here
		/// limits the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rfc_false_em_true_p", DbType="Int")]
		public System.Nullable<int> rfc_false_em_true_p
		{
			get
			{
				return this._rfc_false_em_true_p;
			}
			set
			{
				if ((this._rfc_false_em_true_p != value))
				{
					this.SendPropertyChanging();
					this._rfc_false_em_true_p = value;
					this.SendPropertyChanged("rfc_false_em_true_p");
				}
			}
		}
		
		/// <summary>
		/// This class never sets dbdatetime, so a new row carries null unless the caller assigns
		/// it. SQL DateTime cannot hold dates before 1753, so DateTime.MinValue fails on submit.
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
		/// Fires before the field is written, so a listener that reads the property at that point
		/// still sees the old value.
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
