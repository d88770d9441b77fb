using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;

namespace GasRechargeWebProj
{
    /// <summary>
    /// LoraAPI 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class LoraAPI : System.Web.Services.WebService
    {
        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "CreditPTC")]
        public static extern short CreditPTC(string MeterNo, string UserNo, int ChargeSerialNum, int PurchaseAmount, string RunKey, int S, int PTCType, ref IntPtr returnSystemValue, out int Length);

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat =System.Web.Script.Services.ResponseFormat.Json,UseHttpGet =true)]
        public string GetRecharge(string TB_MeterNO, string TB_UserNo, int TB_BuyNum, int TB_buyGas, int TB_S, string TB_Runkey)
        {
            StringBuilder re = new StringBuilder();

            try
            {
                string str_value = "";

                byte[] yy = new byte[1023];

                IntPtr st_temp1 = Marshal.StringToHGlobalAnsi(str_value); //动态申请非托管内存
                IntPtr allocated = st_temp1;

                int outlen = 0;
                CreditPTC(TB_MeterNO, TB_UserNo, TB_BuyNum, TB_buyGas, TB_Runkey, TB_S, 1, ref st_temp1, out outlen);
                string my_str = Marshal.PtrToStringAnsi(st_temp1);
                byte[] yyy = new byte[outlen];
                int ij = 0;
                re.Clear();
                while (ij < outlen) //读取并打印数据
                {
                    yyy[ij] = Marshal.ReadByte(st_temp1, ij);
                    re.Append(yyy[ij].ToString("X2") + " ");
                    ij = ij + 1;
                }
                Marshal.FreeHGlobal(allocated);

            }
            catch (Exception ex)
            {
                throw;
            }

            return "lorawan: " + re.ToString();
        }
    }
}
