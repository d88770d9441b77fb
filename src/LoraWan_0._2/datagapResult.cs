/*
 * Describes one row of a LINQ to SQL result holding a text key, two more text columns, and two
 * parallel groups of columns. The first group is DT, FCNT, RSSI, SNR and SF, the second is the
 * same five with a 1 suffix, and GAP follows them. Every column is nullable and no property
 * depends on another, so a row whose second group is NULL still materializes, with nulls in those
 * members. The mapper fills each private field named by Storage, so the setters only guard
 * assignments made elsewhere in code.
 */
#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class datagapResult
	{
		/// <summary>
		/// DEVUI is VarChar(30), wider than the VarChar(20) BPNO and MNO columns. The setter
		/// enforces none of these lengths.
		/// </summary>
		private string _DEVUI;
		
		private System.Nullable<System.DateTime> _DT;
		
		private System.Nullable<int> _FCNT;
		
		private System.Nullable<int> _RSSI;
		
		private System.Nullable<int> _SNR;
		
		private System.Nullable<int> _SF;
		
		private string _BPNO;
		
		private string _MNO;
		
		private System.Nullable<System.DateTime> _DT1;
		
		private System.Nullable<int> _FCNT1;
		
		private System.Nullable<int> _RSSI1;
		
		private System.Nullable<int> _SNR1;
		
		private System.Nullable<int> _SF1;
		
		private System.Nullable<int> _GAP;
		
		public datagapResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEVUI", DbType="VarChar(30)")]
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
		
		/// <summary>
		/// The Date column type has no time part, so any DateTime loaded into DT has a time of day
		/// of 00:00:00. Comparisons against full timestamps should use the Date component.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT", DbType="Date")]
		public System.Nullable<System.DateTime> DT
		{
			get
			{
				return this._DT;
			}
			set
			{
				if ((this._DT != value))
				{
					this._DT = value;
				}
			}
		}
		
		/// <summary>
		/// FCNT, RSSI, SNR and SF are all int?, so these Int columns cannot hold fractional values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCNT", DbType="Int")]
		public System.Nullable<int> FCNT
		{
			get
			{
				return this._FCNT;
			}
			set
			{
				if ((this._FCNT != value))
				{
					this._FCNT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RSSI", DbType="Int")]
		public System.Nullable<int> RSSI
		{
			get
			{
				return this._RSSI;
			}
			set
			{
				if ((this._RSSI != value))
				{
					this._RSSI = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SNR", DbType="Int")]
		public System.Nullable<int> SNR
		{
			get
			{
				return this._SNR;
			}
			set
			{
				if ((this._SNR != value))
				{
					this._SNR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF", DbType="Int")]
		public System.Nullable<int> SF
		{
			get
			{
				return this._SF;
			}
			set
			{
				if ((this._SF != value))
				{
					this._SF = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPNO", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MNO", DbType="VarChar(20)")]
		public string MNO
		{
			get
			{
				return this._MNO;
			}
			set
			{
				if ((this._MNO != value))
				{
					this._MNO = value;
				}
			}
		}
		
		/// <summary>
		/// DT1 is also a Date column, like DT, so subtracting one from the other gives a TimeSpan
		/// of whole days only. For example, 3 days 00:00:00.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT1", DbType="Date")]
		public System.Nullable<System.DateTime> DT1
		{
			get
			{
				return this._DT1;
			}
			set
			{
				if ((this._DT1 != value))
				{
					this._DT1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCNT1", DbType="Int")]
		public System.Nullable<int> FCNT1
		{
			get
			{
				return this._FCNT1;
			}
			set
			{
				if ((this._FCNT1 != value))
				{
					this._FCNT1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RSSI1", DbType="Int")]
		public System.Nullable<int> RSSI1
		{
			get
			{
				return this._RSSI1;
			}
			set
			{
				if ((this._RSSI1 != value))
				{
					this._RSSI1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SNR1", DbType="Int")]
		public System.Nullable<int> SNR1
		{
			get
			{
				return this._SNR1;
			}
			set
			{
				if ((this._SNR1 != value))
				{
					this._SNR1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SF1", DbType="Int")]
		public System.Nullable<int> SF1
		{
			get
			{
				return this._SF1;
			}
			set
			{
				if ((this._SF1 != value))
				{
					this._SF1 = value;
				}
			}
		}
		
		/// <summary>
		/// GAP is kept as loaded and is never computed here. Changing DT, DT1 or any other member
		/// in code does not update it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GAP", DbType="Int")]
		public System.Nullable<int> GAP
		{
			get
			{
				return this._GAP;
			}
			set
			{
				if ((this._GAP != value))
				{
					this._GAP = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
