/*
 * Sends a credit command for one meter through an export of a native library and shows the bytes
 * it returns. A click allocates an unmanaged buffer and keeps its original address. It then calls
 * CreditPTC with the last int set to 0 and then 1. After each call it copies outlen bytes from
 * returnSystemValue into spaced two-digit hex in TB_Show.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Runtime.InteropServices; //使用DllImport
using System.Text;

namespace GasRechargeWebProj
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        /// <summary>
        /// EntryPoint names the export explicitly, so the C# method name can change without
        /// breaking the binding. ref IntPtr lets native code replace the caller's pointer, and out
        /// int receives the reply length in bytes.
        /// </summary>
        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "CreditPTC")]

        public static extern short CreditPTC(string MeterNo, string UserNo, int ChargeSerialNum, int PurchaseAmount, string RunKey, int S, int PTCType, ref IntPtr returnSystemValue, out int Length);

        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "Readimcurdata")]
        private static extern void Readimcurdata(string MeterNo, int S, int PTCType, ref IntPtr returnSystemValue, out int Length);

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button1_Click(object sender, EventArgs e)
        { 
            string str_value = "";

            IntPtr returnSystemValue = Marshal.StringToHGlobalAnsi(str_value); //动态申请非托管内存
            // The ref call may change returnSystemValue, so this copy keeps the block that the
            // finally block frees.
            IntPtr allocated = returnSystemValue;

            int outlen = 0;

            try
            {



                CreditPTC(TB_MeterNO.Text.Trim(), TB_UserNo.Text.Trim(), int.Parse(TB_BuyNum.Text), int.Parse(TB_buyGas.Text), TB_Runkey.Text,int.Parse(TB_S.Text), 0, ref returnSystemValue, out outlen);
                /////////////////读取红外返回值
                byte[] recBytes = new byte[outlen];
                StringBuilder stringBuilder = new StringBuilder();
                int i = 0;
                while (i < outlen) //读取并打印数据
                {
                    recBytes[i] = Marshal.ReadByte(returnSystemValue, i);
                    // X2 pads each byte to two uppercase hex digits, so bytes 10 and 255 display
                    // as 0A FF.
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                    i = i + 1;
                }
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";

                ////////////////////读取LoRaWAN返回值
                CreditPTC(TB_MeterNO.Text.Trim(), TB_UserNo.Text.Trim(), int.Parse(TB_BuyNum.Text), int.Parse(TB_buyGas.Text), TB_Runkey.Text, int.Parse(TB_S.Text), 1, ref returnSystemValue, out outlen);
                stringBuilder = new StringBuilder();
                recBytes = new byte[outlen];
                int j = 0;
                while (j < outlen) //读取并打印数据
                {
                    recBytes[j] = Marshal.ReadByte(returnSystemValue, j);
                    stringBuilder.Append(recBytes[j].ToString("X2") + " ");
                    j = j + 1;
                }
                TB_Show.Text += "lorawan: " + stringBuilder.ToString() + "\r\n";
            }
            catch (Exception ex)
            {
                // This replaces the whole display, so a failure in the second call also discards
                // the Infrared line already written.
                TB_Show.Text = ex.Message;
            }
            finally
            {
                Marshal.FreeHGlobal(allocated);
            }
        }
    }
}
