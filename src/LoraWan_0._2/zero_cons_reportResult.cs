/*
 * Holds one result row read by LINQ to SQL. It has text columns for BPNo, address, name, serial
 * and remark, a nullable BigInt mob_no, two date and reading pairs (ini_dt with ini_read, fin_dt
 * with fin_read) and a nullable res_dttime. Each value goes straight into the field named by its
 * Storage setting; the setters only skip writes that would not change the field.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	public class zero_cons_reportResult
	{
		
		/// <summary>
		/// The field and property use the spelling BPNo, and with no Name setting the result column
		/// is bound by that name, so code reading it must use BPNo, not the bpno of the other
		/// result types.
		/// </summary>
		private string _BPNo;
		
		/// <summary>
		/// mob_no is BigInt mapped to long?, which holds up to 19 digits; a number stored here
		/// keeps no leading zeros or plus sign, so turning it back into text is the caller's task.
		/// </summary>
		private System.Nullable<long> _mob_no;
		
		private string _address;
		
		private string _name;
		
		private string _serial;
		
		private System.Nullable<System.DateTime> _ini_dt;
		
		/// <summary>
		/// The ini and fin pairs are separate columns; nothing here subtracts ini_read from
		/// fin_read or checks that fin_dt is later than ini_dt, and either reading may be null.
		/// </summary>
		private System.Nullable<double> _ini_read;
		
		private System.Nullable<System.DateTime> _fin_dt;
		
		private System.Nullable<double> _fin_read;
		
		private string _remark;
		
		private System.Nullable<System.DateTime> _res_dttime;
		
		public zero_cons_reportResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPNo", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string BPNo
		{
			get
			{
				return this._BPNo;
			}
			set
			{
				if ((this._BPNo != value))
				{
					this._BPNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mob_no", DbType="BigInt")]
		public System.Nullable<long> mob_no
		{
			get
			{
				return this._mob_no;
			}
			set
			{
				if ((this._mob_no != value))
				{
					this._mob_no = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_address", DbType="VarChar(500)")]
		public string address
		{
			get
			{
				return this._address;
			}
			set
			{
				if ((this._address != value))
				{
					this._address = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="VarChar(50)")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this._name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_serial", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
					this._serial = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ini_dt", DbType="DateTime")]
		public System.Nullable<System.DateTime> ini_dt
		{
			get
			{
				return this._ini_dt;
			}
			set
			{
				if ((this._ini_dt != value))
				{
					this._ini_dt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ini_read", DbType="Float")]
		public System.Nullable<double> ini_read
		{
			get
			{
				return this._ini_read;
			}
			set
			{
				if ((this._ini_read != value))
				{
					this._ini_read = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fin_dt", DbType="DateTime")]
		public System.Nullable<System.DateTime> fin_dt
		{
			get
			{
				return this._fin_dt;
			}
			set
			{
				if ((this._fin_dt != value))
				{
					this._fin_dt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fin_read", DbType="Float")]
		public System.Nullable<double> fin_read
		{
			get
			{
				return this._fin_read;
			}
			set
			{
				if ((this._fin_read != value))
				{
					this._fin_read = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remark", DbType="VarChar(200)")]
		public string remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if ((this._remark != value))
				{
					this._remark = value;
				}
			}
		}
		
		/// <summary>
		/// res_dttime is a nullable DateTime separate from the date pairs; a null reads as no
		/// value, and the setter's lifted != treats null over null as unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_res_dttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> res_dttime
		{
			get
			{
				return this._res_dttime;
			}
			set
			{
				if ((this._res_dttime != value))
				{
					this._res_dttime = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
