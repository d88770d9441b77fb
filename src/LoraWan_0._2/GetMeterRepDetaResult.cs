/*
 * Holds one meter-replacement row from a LINQ to SQL result: an Id, a BPNO, the old and new meter
 * identifiers with their index readings, the replacement time as text and a RemainGas value. Each
 * property's ColumnAttribute names its private field through Storage, so LINQ to SQL fills the
 * fields directly when it builds a row. The compare-then-assign setters therefore run only when
 * other code assigns values later.
 */
namespace LoraWan_0._2
{
    public class GetMeterRepDetaResult
    {
        private int _Id;

        private string _BPNO;

        private string _OldMeterNo;

        private System.Nullable<double> _OldIndex;

        private string _NewMeter;

        private System.Nullable<double> _NewIndex;

        private string _ReplaceDateTime;

        private System.Nullable<double> _RemainGas;

        public GetMeterRepDetaResult()
        {
        }

        /// <summary>
        /// Storage="_Id" makes LINQ to SQL write the field itself during materialization rather
        /// than calling this setter, and Int NOT NULL fits the non-nullable int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // With no change notification in this class, the equality check only skips a
                // redundant assignment.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false marks the column as required for LINQ to SQL, but the property itself
        /// accepts null or strings longer than 20 characters when code sets it.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldMeterNo", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string OldMeterNo
        {
            get
            {
                return this._OldMeterNo;
            }
            set
            {
                if ((this._OldMeterNo != value))
                {
                    this._OldMeterNo = value;
                }
            }
        }

        /// <summary>
        /// Float maps to double, and a SQL NULL arrives as a null Nullable&lt;double&gt;, so
        /// callers check HasValue before using OldIndex, NewIndex or RemainGas.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldIndex", DbType="Float")]
        public System.Nullable<double> OldIndex
        {
            get
            {
                return this._OldIndex;
            }
            set
            {
                // The lifted != treats null against 5.0 as different, so the value is stored, and
                // null against null as equal, so it is skipped.
                if ((this._OldIndex != value))
                {
                    this._OldIndex = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewMeter", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string NewMeter
        {
            get
            {
                return this._NewMeter;
            }
            set
            {
                if ((this._NewMeter != value))
                {
                    this._NewMeter = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewIndex", DbType="Float")]
        public System.Nullable<double> NewIndex
        {
            get
            {
                return this._NewIndex;
            }
            set
            {
                if ((this._NewIndex != value))
                {
                    this._NewIndex = value;
                }
            }
        }

        /// <summary>
        /// The replacement time is stored as VarChar(20) text, not as a DateTime, so any parsing is
        /// left to callers and sorting these values is by characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceDateTime", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string ReplaceDateTime
        {
            get
            {
                return this._ReplaceDateTime;
            }
            set
            {
                if ((this._ReplaceDateTime != value))
                {
                    this._ReplaceDateTime = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemainGas", DbType="Float")]
        public System.Nullable<double> RemainGas
        {
            get
            {
                return this._RemainGas;
            }
            set
            {
                if ((this._RemainGas != value))
                {
                    this._RemainGas = value;
                }
            }
        }
    }
}
