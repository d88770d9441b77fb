namespace LoraWan_0._2 {
    public class InsupddeviceRechargeResult {
        
        private int _SuccessMsg;
        
        public InsupddeviceRechargeResult() {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuccessMsg", DbType="Int NOT NULL")]
        public int SuccessMsg {
            get {
                return this._SuccessMsg;
            }
            set {
                if ((this._SuccessMsg != value)) {
                    this._SuccessMsg = value;
                }
            }
        }
    }
}
