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

            byte[] yy = new byte[1024];

            IntPtr st_temp1 = Marshal.StringToHGlobalAnsi(str_value); //动态申请非托管内存
            IntPtr allocated = st_temp1;

            int outlen = 0;

            try
            {



                CreditPTC(TB_MeterNO.Text.ToString().Trim(), TB_UserNo.Text.ToString().Trim(), int.Parse(TB_BuyNum.Text.ToString()), int.Parse(TB_buyGas.Text.ToString()), TB_Runkey.Text.ToString(),int.Parse(TB_S.Text.ToString()), 0, ref st_temp1, out outlen);
                /////////////////读取红外返回值
                string my_str = Marshal.PtrToStringAnsi(st_temp1);
                byte[] yyy = new byte[outlen];
                StringBuilder stringBuilder = new StringBuilder();
                int ij = 0;
                while (ij < outlen) //读取并打印数据
                {
                    yyy[ij] = Marshal.ReadByte(st_temp1, ij);
                    stringBuilder.Append(yyy[ij].ToString("X2") + " ");
                    ij = ij + 1;
                }
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";

                ////////////////////读取LoRaWAN返回值
                CreditPTC(TB_MeterNO.Text.ToString().Trim(), TB_UserNo.Text.ToString().Trim(), int.Parse(TB_BuyNum.Text.ToString()), int.Parse(TB_buyGas.Text.ToString()), TB_Runkey.Text.ToString(), int.Parse(TB_S.Text.ToString()), 1, ref st_temp1, out outlen);
                stringBuilder = new StringBuilder();
                yyy = new byte[outlen];
                int il = 0;
                while (il < outlen) //读取并打印数据
                {
                    yyy[il] = Marshal.ReadByte(st_temp1, il);
                    stringBuilder.Append(yyy[il].ToString("X2") + " ");
                    il = il + 1;
                }
                TB_Show.Text += "lorawan: " + stringBuilder.ToString() + "\r\n";
            }
            catch (Exception ex)
            {
                TB_Show.Text = ex.Message;
            }
            finally
            {
                Marshal.FreeHGlobal(allocated);
            }
        }
    }
}
