#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public partial class GETALERTDATAResult
	{
		
		private string _NAME;
		
		private string _BPNO;
		
		private string _SMSTEXT;
		
		private System.Nullable<System.DateTime> _DTTIME;
		
		private string _DEVUI;
		
		public GETALERTDATAResult()
		{
		}
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL can fill _NAME directly when it reads a
		/// row rather than calling the setter below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="VarChar(50)")]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				if ((this._NAME != value))
				{
					this._NAME = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and CanBeNull=false describe the column only; the setter still accepts null or
		/// a string longer than 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPNO", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string BPNO
		{
			get
			{
				return this._BPNO;
			}
			set
			{
				if ((this._BPNO != value))
				{
					this._BPNO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSTEXT", DbType="VarChar(50)")]
		public string SMSTEXT
		{
			get
			{
				return this._SMSTEXT;
			}
			set
			{
				if ((this._SMSTEXT != value))
				{
					this._SMSTEXT = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison is lifted here: null against a date counts as different and null
		/// against null as equal, so setting null twice writes only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTTIME", DbType="DateTime")]
		public System.Nullable<System.DateTime> DTTIME
		{
			get
			{
				return this._DTTIME;
			}
			set
			{
				if ((this._DTTIME != value))
				{
					this._DTTIME = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEVUI", DbType="VarChar(20)")]
		public string DEVUI
		{
			get
			{
				return this._DEVUI;
			}
			set
			{
				if ((this._DEVUI != value))
				{
					this._DEVUI = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
