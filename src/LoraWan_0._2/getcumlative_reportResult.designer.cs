namespace LoraWan_0._2 {
    public class getcumlative_reportResult
    {
        
        private string _bpno;
        
        private System.Nullable<System.DateTime> _dbdatetime;
        
        private System.Nullable<System.DateTime> _dttime;
        
        private System.Nullable<double> _used_gas;
        
        private string _serial;
        
        public getcumlative_reportResult()
        {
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
                    this._dbdatetime = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dttime", DbType="DateTime")]
        public System.Nullable<System.DateTime> dttime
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_used_gas", DbType="Float")]
        public System.Nullable<double> used_gas
        {
            get
            {
                return this._used_gas;
            }
            set
            {
                if ((this._used_gas != value))
                {
                    this._used_gas = value;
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
    }
}
