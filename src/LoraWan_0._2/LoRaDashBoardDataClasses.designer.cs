#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class GETALERTNOTIFIResult
	{
		
		private string _LOWAS;
		
		private int _LOW;
		
		private string _VERYLOWAS;
		
		private int _VERYLOW;
		
		private string _CRITACALLYLOWAS;
		
		private int _CRITACALLYLOW;
		
		private string _EXHAUSTAS;
		
		private int _EXHAUST;
		
		private string _VALVECLOSEDAS;
		
		private int _VALVECLOSED;
		
		private System.Nullable<int> _UPRLMT;
		
		private System.Nullable<int> _LWRLMT;
		
		private System.Nullable<int> _PNLTY_CNT;
		
		public GETALERTNOTIFIResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOWAS", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string LOWAS
		{
			get
			{
				return this._LOWAS;
			}
			set
			{
				if ((this._LOWAS != value))
				{
					this._LOWAS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOW", DbType="Int NOT NULL")]
		public int LOW
		{
			get
			{
				return this._LOW;
			}
			set
			{
				if ((this._LOW != value))
				{
					this._LOW = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VERYLOWAS", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string VERYLOWAS
		{
			get
			{
				return this._VERYLOWAS;
			}
			set
			{
				if ((this._VERYLOWAS != value))
				{
					this._VERYLOWAS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VERYLOW", DbType="Int NOT NULL")]
		public int VERYLOW
		{
			get
			{
				return this._VERYLOW;
			}
			set
			{
				if ((this._VERYLOW != value))
				{
					this._VERYLOW = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRITACALLYLOWAS", DbType="VarChar(21) NOT NULL", CanBeNull=false)]
		public string CRITACALLYLOWAS
		{
			get
			{
				return this._CRITACALLYLOWAS;
			}
			set
			{
				if ((this._CRITACALLYLOWAS != value))
				{
					this._CRITACALLYLOWAS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRITACALLYLOW", DbType="Int NOT NULL")]
		public int CRITACALLYLOW
		{
			get
			{
				return this._CRITACALLYLOW;
			}
			set
			{
				if ((this._CRITACALLYLOW != value))
				{
					this._CRITACALLYLOW = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXHAUSTAS", DbType="VarChar(16) NOT NULL", CanBeNull=false)]
		public string EXHAUSTAS
		{
			get
			{
				return this._EXHAUSTAS;
			}
			set
			{
				if ((this._EXHAUSTAS != value))
				{
					this._EXHAUSTAS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXHAUST", DbType="Int NOT NULL")]
		public int EXHAUST
		{
			get
			{
				return this._EXHAUST;
			}
			set
			{
				if ((this._EXHAUST != value))
				{
					this._EXHAUST = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALVECLOSEDAS", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string VALVECLOSEDAS
		{
			get
			{
				return this._VALVECLOSEDAS;
			}
			set
			{
				if ((this._VALVECLOSEDAS != value))
				{
					this._VALVECLOSEDAS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALVECLOSED", DbType="Int NOT NULL")]
		public int VALVECLOSED
		{
			get
			{
				return this._VALVECLOSED;
			}
			set
			{
				if ((this._VALVECLOSED != value))
				{
					this._VALVECLOSED = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UPRLMT", DbType="Int")]
		public System.Nullable<int> UPRLMT
		{
			get
			{
				return this._UPRLMT;
			}
			set
			{
				if ((this._UPRLMT != value))
				{
					this._UPRLMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LWRLMT", DbType="Int")]
		public System.Nullable<int> LWRLMT
		{
			get
			{
				return this._LWRLMT;
			}
			set
			{
				if ((this._LWRLMT != value))
				{
					this._LWRLMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PNLTY_CNT", DbType="Int")]
		public System.Nullable<int> PNLTY_CNT
		{
			get
			{
				return this._PNLTY_CNT;
			}
			set
			{
				if ((this._PNLTY_CNT != value))
				{
					this._PNLTY_CNT = value;
				}
			}
		}
	}
	
	public partial class PANALTY_CONS_DETResult
	{
		
		private string _name;
		
		private string _bpno;
		
		private string _dttime;
		
		private System.Nullable<double> _ini_read;
		
		private System.Nullable<double> _fin_read;
		
		private System.Nullable<double> _cons;
		
		private System.Nullable<double> _panalty;
		
		public PANALTY_CONS_DETResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bpno", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
					this._bpno = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dttime", DbType="VarChar(61)")]
		public string dttime
		{
			get
			{
				return this._dttime;
			}
			set
			{
				if ((this._dttime != value))
				{
					this._dttime = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cons", DbType="Float")]
		public System.Nullable<double> cons
		{
			get
			{
				return this._cons;
			}
			set
			{
				if ((this._cons != value))
				{
					this._cons = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_panalty", DbType="Float")]
		public System.Nullable<double> panalty
		{
			get
			{
				return this._panalty;
			}
			set
			{
				if ((this._panalty != value))
				{
					this._panalty = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
