/*
 * Drives a meter test page where each button sends one command through an export of a native
 * library and shows the reply bytes. Every handler allocates an unmanaged buffer from an empty
 * string and keeps its address in allocated. It calls the export with the last int set to 0 and
 * then 1, and after each call copies dwDataLen bytes from recvdata into spaced two-digit hex in
 * TB_Show. Meter number and S come from text boxes on each call. Exceptions replace the display
 * with their message, and finally frees the original buffer.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Runtime.InteropServices;

namespace LoraWan_new_0._1
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        /// <summary>
        /// Without EntryPoint, each import binds to the export named like the C# method, so
        /// renaming a method here changes the export that is looked up. ANSI marshalling passes the
        /// strings as single-byte char*. ref IntPtr gives native code the address of the caller's
        /// pointer so it can redirect it, and out int receives the reply length in bytes.
        /// </summary>
        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern short CreditPTC(string MeterNo, string UserNo, int ChargeSerialNum,int PurchaseAmount, string RunKey, int S,int PTCType, ref IntPtr returnSystemValue, out int Length);

        /// <summary>
        /// CloseValve and OpenValve take no user or purchase data. They take only the meter number,
        /// S and the PTCType value that the handlers set to 0 or 1.
        /// </summary>
        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern void CloseValve(string MeterNo, int S, int PTCType, ref IntPtr returnSystemValue, out int Length);

        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern void OpenValve(string MeterNo, int S, int PTCType, ref IntPtr returnSystemValue, out int Length);

        /// <summary>
        /// FUserNo comes after S here, unlike CreditPTC where the user number precedes the ints.
        /// Because MeterNo and FUserNo are both strings, swapping them in a call would still
        /// compile.
        /// </summary>
        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern void UserNo(string MeterNo, int S, string FUserNo, int PTCType, ref IntPtr returnSystemValue,  out int length);

        /// <summary>
        /// This import and the six below share one signature of meter number, S, PTCType and the
        /// reply pointer and length, so their handlers differ only in the export they call. They
        /// have no access modifier and so are private to this page.
        /// </summary>
        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern void ReadTotalGas(string MeterNo, int S, int PTCType, ref IntPtr returnSystemValue, out int length);

        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern void ReadBuyNum(string MeterNo, int S, int PTCType, ref IntPtr returnSystemValue, out int length);

        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern void ReadSurplusGas(string MeterNo, int S, int PTCType, ref IntPtr returnSystemValue, out int length);


        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern void ReadLiBattery(string MeterNo, int S, int PTCType, ref IntPtr returnSystemValue, out int length);


        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern void ReadTime(string MeterNo, int S, int PTCType, ref IntPtr returnSystemValue, out int length);


        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern void ReadVState(string MeterNo, int S, int PTCType, ref IntPtr returnSystemValue, out int length);


        /// <summary>
        /// No date or time value is passed from the page; the call carries only meter number, S and
        /// PTCType.
        /// </summary>
        [DllImport("LoraWan_brinonex.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern void WriteDatetime(string MeterNo, int S, int PTCType, ref IntPtr returnSystemValue, out int length);

        /// <summary>
        /// Empty, because every input is read from the text boxes inside the click handlers on
        /// postback.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Credit command. TB_BuyNum is parsed as ChargeSerialNum and TB_buyGas as PurchaseAmount.
        /// TB_Runkey is passed without Trim, so spaces around the key reach the native call.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            string temp = "";
            // Gives a valid unmanaged pointer to pass by ref before any native call has filled it.
            IntPtr recvdata = Marshal.StringToHGlobalAnsi(temp);
            // The ref call may replace recvdata, so this copy holds the address that
            // StringToHGlobalAnsi returned. The finally block frees that block, not whatever
            // recvdata points to after the calls.
            IntPtr allocated = recvdata;
            int dwDataLen = 0;
            try
            {
                // Arguments are evaluated before the call. Empty or non-numeric text in TB_BuyNum,
                // TB_buyGas or TB_S throws FormatException, and a value outside the int range
                // throws OverflowException, before anything is sent. The reply to this call with 0
                // is shown under the Infrared label.
                CreditPTC(TB_MeterNO.Text.Trim(), TB_UserNo.Text.Trim(), int.Parse(TB_BuyNum.Text), int.Parse(TB_buyGas.Text), TB_Runkey.Text, int.Parse(TB_S.Text), 0, ref recvdata, out dwDataLen);
                // The array is sized from the reported length. A length of 0 gives an empty hex
                // string after the label, and a negative value makes this allocation throw
                // OverflowException, which the catch displays.
                byte[] recBytes = new byte[dwDataLen];
                var stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    // Reads at offset i from the pointer the call left in recvdata, so dwDataLen
                    // must not exceed the bytes behind that pointer.
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    // X2 pads each byte to two uppercase hex digits followed by a space, so bytes
                    // 10 and 255 become 0A FF with a trailing space.
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }

                // Assigns rather than appends, so output from an earlier click is cleared.
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";


                // Sends the same command again with 1 as PTCType. The text boxes are parsed a
                // second time, and recvdata, possibly changed by the first call, is passed back in
                // by ref.
                CreditPTC(TB_MeterNO.Text.Trim(), TB_UserNo.Text.Trim(), int.Parse(TB_BuyNum.Text), int.Parse(TB_buyGas.Text), TB_Runkey.Text, int.Parse(TB_S.Text), 1, ref recvdata, out dwDataLen);
                // A new array and builder keep the second reply's hex from following the first
                // reply's bytes.
                recBytes = new byte[dwDataLen];
                stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                // Appends, so the display holds the Infrared line followed by the lorawan line.
                TB_Show.Text += "lorawan: " + stringBuilder.ToString() + "\r\n";

            }
            catch (Exception ex)
            {
                // Replaces the whole display, so a failure in the second call also discards the
                // Infrared line already written.
                TB_Show.Text = ex.Message;
            }
            finally
            {
                // Runs on success and on exception, releasing the buffer allocated at the start of
                // this click.
                Marshal.FreeHGlobal(allocated);
            }
        }

        /// <summary>
        /// Same two-call pattern as Button1_Click, calling CloseValve with only the trimmed meter
        /// number and the parsed S from the page.
        /// </summary>
        protected void btnclosevalve_Click(object sender, EventArgs e)
        {
            //阀门关
            string temp = "";
            IntPtr recvdata = Marshal.StringToHGlobalAnsi(temp);
            // Copy of the starting pointer for the finally block, since CloseValve may rewrite
            // recvdata through ref.
            IntPtr allocated = recvdata;
            int dwDataLen = 0;
            try
            {
                // An invalid TB_S throws here before the first call, so only the exception message
                // is shown and no command is sent.
                CloseValve(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 0, ref recvdata, out dwDataLen);
                byte[] recBytes = new byte[dwDataLen];
                var stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";

                // The reply to this call with 1 goes under the lorawan label. If it throws, the
                // catch overwrites the Infrared line set above.
                CloseValve(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 1, ref recvdata, out dwDataLen);
                recBytes = new byte[dwDataLen];
                stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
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

        /// <summary>
        /// Same as btnclosevalve with OpenValve in place of CloseValve.
        /// </summary>
        protected void btnopen_Click(object sender, EventArgs e)
        {
            //阀门开
            string temp = "";
            IntPtr recvdata = Marshal.StringToHGlobalAnsi(temp);
            IntPtr allocated = recvdata;
            int dwDataLen = 0;
            try
            {
                // A meter number of only spaces trims to an empty string and is still passed;
                // nothing in this handler rejects it.
                OpenValve(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 0, ref recvdata, out dwDataLen);
                byte[] recBytes = new byte[dwDataLen];
                var stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";

                OpenValve(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 1, ref recvdata, out dwDataLen);
                recBytes = new byte[dwDataLen];
                stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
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

        /// <summary>
        /// Passes the trimmed TB_UserNo as FUserNo, the third argument, following the UserNo
        /// import's order rather than CreditPTC's.
        /// </summary>
        protected void btnSetUserNo_Click(object sender, EventArgs e)
        {
            //组网设置
            string temp = "";
            IntPtr recvdata = Marshal.StringToHGlobalAnsi(temp);
            IntPtr allocated = recvdata;
            int dwDataLen = 0;
            try
            {
                // The user number is trimmed, so spaces typed around it in TB_UserNo are not sent.
                UserNo(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), TB_UserNo.Text.Trim(), 0, ref recvdata, out dwDataLen);

                byte[] recBytes = new byte[dwDataLen];
                var stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";

                UserNo(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), TB_UserNo.Text.Trim(), 1, ref recvdata, out dwDataLen);
                recBytes = new byte[dwDataLen];
                stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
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

        /// <summary>
        /// Reads only the meter number and S from the page. TB_UserNo, TB_BuyNum, TB_buyGas and
        /// TB_Runkey play no part in this read or the read handlers below.
        /// </summary>
        protected void btnusage_Click(object sender, EventArgs e)
        {
            //读总量
            string temp = "";
            IntPtr recvdata = Marshal.StringToHGlobalAnsi(temp);
            IntPtr allocated = recvdata;
            int dwDataLen = 0;
            try
            {
                ReadTotalGas(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 0, ref recvdata, out dwDataLen);
                // If ReadTotalGas reports zero bytes, the loop below does not run and TB_Show
                // shows the label with nothing after it.
                byte[] recBytes = new byte[dwDataLen];
                var stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";

                ReadTotalGas(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 1, ref recvdata, out dwDataLen);
                recBytes = new byte[dwDataLen];
                stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                TB_Show.Text += "lorawan: " + stringBuilder.ToString() + "\r\n";
            }
            catch (Exception ex)
            {
                TB_Show.Text = ex.Message;
            }
            finally
            {
                // Frees the original block whether the read succeeded or not.
                Marshal.FreeHGlobal(allocated);
            }
        }

        /// <summary>
        /// Handles the ReadBuyNum read exactly like btnusage, apart from the export it calls.
        /// </summary>
        protected void btnRechNum_Click(object sender, EventArgs e)
        {
            //读充值次数
            string temp = "";
            IntPtr recvdata = Marshal.StringToHGlobalAnsi(temp);
            IntPtr allocated = recvdata;
            int dwDataLen = 0;
            try
            {
                // S is parsed from TB_S for each of the two calls, so the same text is converted
                // twice per click.
                ReadBuyNum(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 0, ref recvdata, out dwDataLen);
                byte[] recBytes = new byte[dwDataLen];
                var stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                // The Infrared prefix and the CRLF ending are the same in every handler, so the
                // display format matches across buttons.
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";

                ReadBuyNum(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 1, ref recvdata, out dwDataLen);
                recBytes = new byte[dwDataLen];
                stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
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

        /// <summary>
        /// Calls ReadSurplusGas with the same inputs and display as the other read handlers.
        /// </summary>
        protected void btnremain_Click(object sender, EventArgs e)
        {
            //读剩余量
            string temp = "";
            IntPtr recvdata = Marshal.StringToHGlobalAnsi(temp);
            IntPtr allocated = recvdata;
            int dwDataLen = 0;
            try
            {
                ReadSurplusGas(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 0, ref recvdata, out dwDataLen);
                // A fresh array per call. recBytes is filled, but only the hex text built
                // alongside it reaches the page.
                byte[] recBytes = new byte[dwDataLen];
                var stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";

                // Second call with PTCType 1, shown under the lorawan label.
                ReadSurplusGas(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 1, ref recvdata, out dwDataLen);
                recBytes = new byte[dwDataLen];
                stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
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

        /// <summary>
        /// Runs ReadLiBattery through the same two-call display pattern.
        /// </summary>
        protected void btnbattery_Click(object sender, EventArgs e)
        {
            //读电池
            string temp = "";
            IntPtr recvdata = Marshal.StringToHGlobalAnsi(temp);
            IntPtr allocated = recvdata;
            int dwDataLen = 0;
            try
            {
                ReadLiBattery(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 0, ref recvdata, out dwDataLen);
                byte[] recBytes = new byte[dwDataLen];
                var stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                // Overwrites the text from the previous button, so each click shows only its own
                // replies.
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";

                ReadLiBattery(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 1, ref recvdata, out dwDataLen);
                recBytes = new byte[dwDataLen];
                stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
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

        /// <summary>
        /// Runs ReadTime through the same pattern; the time is shown only as raw hex bytes and is
        /// not converted to a date.
        /// </summary>
        protected void btngettime_Click(object sender, EventArgs e)
        {
            //读时间
            string temp = "";
            IntPtr recvdata = Marshal.StringToHGlobalAnsi(temp);
            IntPtr allocated = recvdata;
            int dwDataLen = 0;
            try
            {
                ReadTime(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 0, ref recvdata, out dwDataLen);
                byte[] recBytes = new byte[dwDataLen];
                var stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";

                ReadTime(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 1, ref recvdata, out dwDataLen);
                recBytes = new byte[dwDataLen];
                stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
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

        /// <summary>
        /// Runs ReadVState through the same pattern; the valve state is shown as raw hex, so
        /// reading it needs the meter's byte layout.
        /// </summary>
        protected void btnstatusvalve_Click(object sender, EventArgs e)
        {
            //读阀门状态
            string temp = "";
            IntPtr recvdata = Marshal.StringToHGlobalAnsi(temp);
            IntPtr allocated = recvdata;
            int dwDataLen = 0;
            try
            {
                ReadVState(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 0, ref recvdata, out dwDataLen);
                byte[] recBytes = new byte[dwDataLen];
                var stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";

                ReadVState(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 1, ref recvdata, out dwDataLen);
                recBytes = new byte[dwDataLen];
                stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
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

        /// <summary>
        /// Calls WriteDatetime twice like the other handlers, with no date taken from the page.
        /// </summary>
        protected void btnwritetime_Click(object sender, EventArgs e)
        {
            string temp = "";
            // Allocated before the try so the finally block can free it even when parsing TB_S
            // throws.
            IntPtr recvdata = Marshal.StringToHGlobalAnsi(temp);
            IntPtr allocated = recvdata;
            int dwDataLen = 0;
            try
            {
                WriteDatetime(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 0, ref recvdata, out dwDataLen);
                byte[] recBytes = new byte[dwDataLen];
                var stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                TB_Show.Text = "Infrared: " + stringBuilder.ToString() + "\r\n";

                // Runs only if the first call succeeded; an exception there skips this one.
                WriteDatetime(TB_MeterNO.Text.Trim(), int.Parse(TB_S.Text), 1, ref recvdata, out dwDataLen);
                recBytes = new byte[dwDataLen];
                stringBuilder = new StringBuilder();
                for (int i = 0; i < dwDataLen; i++)
                {
                    recBytes[i] = Marshal.ReadByte(recvdata, i);
                    stringBuilder.Append(recBytes[i].ToString("X2") + " ");
                }
                TB_Show.Text += "lorawan: " + stringBuilder.ToString() + "\r\n";
            }
            catch (Exception ex)
            {
                TB_Show.Text = ex.Message;
            }
            finally
            {
                // The last step of the click frees the block from StringToHGlobalAnsi once, after
                // both calls or after the exception.
                Marshal.FreeHGlobal(allocated);
            }
        }
    }
}
