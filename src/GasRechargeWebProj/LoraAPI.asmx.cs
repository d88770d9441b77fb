/*
 * Exposes a GET-callable web method that hands recharge parameters to a native credit routine and
 * returns its output bytes as hex text. GetRecharge passes an unmanaged pointer by reference to
 * CreditPTC, then reads as many bytes as the call reports.
 */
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
        /// <summary>
        /// Native entry point: strings are marshalled as ANSI, the pointer comes back by reference,
        /// and Length gives the byte count to read from it.
        /// </summary>
        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "CreditPTC")]
        public static extern short CreditPTC(string MeterNo, string UserNo, int ChargeSerialNum, int PurchaseAmount, string RunKey, int S, int PTCType, ref IntPtr returnSystemValue, out int Length);

        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat =System.Web.Script.Services.ResponseFormat.Json,UseHttpGet =true)]
        public string GetRecharge(string TB_MeterNO, string TB_UserNo, int TB_BuyNum, int TB_buyGas, int TB_S, string TB_Runkey)
        {
            StringBuilder stringBuilder = new StringBuilder();

            try
            {
                string str_value = "";

                IntPtr returnSystemValue = Marshal.StringToHGlobalAnsi(str_value); //动态申请非托管内存
                // The original address is kept apart because CreditPTC may overwrite
                // returnSystemValue, and the free must use the address this method allocated.
                IntPtr allocated = returnSystemValue;

                int outlen = 0;
                CreditPTC(TB_MeterNO, TB_UserNo, TB_BuyNum, TB_buyGas, TB_Runkey, TB_S, 1, ref returnSystemValue, out outlen);
                byte[] recBytes = new byte[outlen];
                int i = 0;
                stringBuilder.Clear();
                while (i < outlen) //读取并打印数据
                {
                    recBytes[i] = Marshal.ReadByte(returnSystemValue, i);
                    // Each byte becomes two uppercase hex digits and a space, so bytes 0x0A and
                    // 0xFF give "0A FF ".
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                    i = i + 1;
                }
                Marshal.FreeHGlobal(allocated);

            }
            catch (Exception ex)
            {
                throw;
            }

            return "lorawan: " + stringBuilder.ToString();
        }
    }
}
