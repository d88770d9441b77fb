namespace LoraWan_0._2 {
    public class GETCONSONRANGEResult {
        
        private string _CDATE;
        
        private System.Nullable<int> _CONSUMTION;
        
        public GETCONSONRANGEResult() {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CDATE", DbType="VarChar(50)")]
        public string CDATE {
            get {
                return this._CDATE;
            }
            set {
                if ((this._CDATE != value)) {
                    this._CDATE = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONSUMTION", DbType="Int")]
        public System.Nullable<int> CONSUMTION {
            get {
                return this._CONSUMTION;
            }
            set {
                if ((this._CONSUMTION != value)) {
                    this._CONSUMTION = value;
                }
            }
        }
    }
}
