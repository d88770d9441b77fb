/*
 * LINQ to SQL entity for rows of the dbo.orgnization table, with two VarChar(100) string columns.
 * Each setter does nothing when the value is unchanged. Otherwise it raises PropertyChanging, then
 * stores the value, then raises PropertyChanged with the property's name, so LINQ to SQL change
 * tracking can record the original before the change.
 */
namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.orgnization")]
	public class orgnization : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// event, which saves an allocation per set, but a listener cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _orgid;
		private string _orgname;
		
		public orgnization()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orgid", DbType="VarChar(100)")]
		public string orgid
		{
			get
			{
				return this._orgid;
			}
			set
			{
				if ((this._orgid != value))
				{
					this.SendPropertyChanging();
					this._orgid = value;
					this.SendPropertyChanged("orgid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orgname", DbType="VarChar(100)")]
		public string orgname
		{
			get
			{
				return this._orgname;
			}
			set
			{
				if ((this._orgname != value))
				{
					this.SendPropertyChanging();
					this._orgname = value;
					this.SendPropertyChanged("orgname");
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
