/*
 * Maps rows of dbo.meter_master for LINQ to SQL: an identity id, the texts devui and serial, two
 * Float values char_per_unit and mul_factor, and the SmallInt water_false_gas_true. Setters skip
 * values equal to the stored one. Otherwise they raise PropertyChanging, write, and raise
 * PropertyChanged, so a DataContext sees each real edit.
 */
namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.meter_master")]
	public class meter_master : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private string _devui;
		private string _serial;
		/// <summary>
		/// SQL Float maps to double, so a value such as 0.1 is held in binary and may not be exact;
		/// nothing here rounds it.
		/// </summary>
		private System.Nullable<double> _char_per_unit;
		private System.Nullable<double> _mul_factor;
		private System.Nullable<short> _water_false_gas_true;
		
		public meter_master()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_devui", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_serial", DbType="VarChar(100)")]
		public string serial
		{
			get
			{
				return this._serial;
			}
			set
			{
				if ((this._serial != value))
				{
					this.SendPropertyChanging();
					this._serial = value;
					this.SendPropertyChanged("serial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_char_per_unit", DbType="Float")]
		public System.Nullable<double> char_per_unit
		{
			get
			{
				return this._char_per_unit;
			}
			set
			{
				// NaN never equals itself, so assigning NaN again raises both events every time,
				// even though the stored value looks the same.
				if ((this._char_per_unit != value))
				{
					this.SendPropertyChanging();
					this._char_per_unit = value;
					this.SendPropertyChanged("char_per_unit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mul_factor", DbType="Float")]
		public System.Nullable<double> mul_factor
		{
			get
			{
				return this._mul_factor;
			}
			set
			{
				if ((this._mul_factor != value))
				{
					this.SendPropertyChanging();
					this._mul_factor = value;
					this.SendPropertyChanged("mul_factor");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short?, so the property holds any value from -32768 to 32767, or null;
		/// nothing here limits it to two values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_water_false_gas_true", DbType="SmallInt")]
		public System.Nullable<short> water_false_gas_true
		{
			get
			{
				return this._water_false_gas_true;
			}
			set
			{
				if ((this._water_false_gas_true != value))
				{
					this.SendPropertyChanging();
					this._water_false_gas_true = value;
					this.SendPropertyChanged("water_false_gas_true");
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
		/// Builds a new PropertyChangedEventArgs on each change, naming the property so a bound
		/// listener can refresh just that value.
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
