/*
 * Drives meter command buttons on two web forms and one web service, reads the frames each page
 * shows in its TB_Show textarea, and checks them. The frames must carry the meter number and the
 * gas amount, and a word typed where a number is expected must come back as a format message.
 * Click opens a new Site session for each call, loads the page, posts it back with the shared
 * inputs plus one button field, and returns the decoded textarea text.
 */
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace LoraSite.Tests
{
    public class MeterCommandTests
    {
        /// <summary>
        /// These are the default form inputs for every Click. Tests copy them and swap TB_S or
        /// TB_buyGas for a word to provoke the format message.
        /// </summary>
        static readonly Dictionary<string, string> Inputs = new Dictionary<string, string>
        {
            ["TB_MeterNO"] = "12345678", ["TB_UserNo"] = "000001", ["TB_BuyNum"] = "3",
            ["TB_buyGas"] = "500", ["TB_S"] = "1", ["TB_Runkey"] = "1234567890ABCDEF"
        };

        static string Click(string page, string button, Dictionary<string, string> inputs = null)
        {
            var site = new Site();
            // The button's name is posted with any value, so the postback counts as a click on
            // that button. The copy keeps the shared Inputs unchanged.
            var fields = new Dictionary<string, string>(inputs ?? Inputs) { [button] = "x" };
            var r = site.PostBack(page, site.Page(page), fields);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            var html = r.Content.ReadAsStringAsync().Result;
            // The regex captures the text inside the textarea whose id is TB_Show. If there is no
            // such textarea, Groups[1].Value is empty and the caller's assertions fail.
            return WebUtility.HtmlDecode(Regex.Match(html, "<textarea[^>]*id=\"TB_Show\"[^>]*>([^<]*)</textarea>").Groups[1].Value).Trim();
        }

        [Fact]
        public void J28_each_command_shows_infrared_and_lorawan_frames_of_its_own()
        {
            var frames = new HashSet<string>();
            foreach (var b in new[] { "Button1", "btnclosevalve", "btnopen", "btnSetUserNo", "btnusage", "btnRechNum",
                                      "btnremain", "btnbattery", "btngettime", "btnstatusvalve", "btnwritetime" })
            {
                var shown = Click("WebForm1.aspx", b);
                Assert.Matches("Infrared: 68 ", shown);
                Assert.Matches("(?i)lorawan: 0A ", shown);
                Assert.Contains("12 34 56 78", shown);
                // HashSet.Add returns false on a duplicate, so two buttons that show identical
                // text fail here, naming the later button.
                Assert.True(frames.Add(shown), b + " repeats another command's frame");
            }
            // Only Button1's frame is checked for the amount bytes, using the default inputs.
            Assert.Contains("00 00 05 00", Click("WebForm1.aspx", "Button1"));
            // TB_S becomes "one", and each of these four buttons must answer with a message
            // containing "format".
            var bad = new Dictionary<string, string>(Inputs) { ["TB_S"] = "one" };
            foreach (var b in new[] { "Button1", "btnclosevalve", "btnopen", "btnSetUserNo" })
                Assert.Contains("format", Click("WebForm1.aspx", b, bad));
        }

        [Fact]
        public void J30_recharge_page_shows_both_frames_and_reports_a_non_number()
        {
            var shown = Click("gas/WebForm1.aspx", "Button1");
            Assert.Matches("Infrared: 68 00 .* 12 34 56 78 .* 00 00 05 00", shown);
            Assert.Matches("lorawan: 0A 00 .* 12 34 56 78 .* 00 00 05 00", shown);
            // Here the gas amount is the non-number, not TB_S.
            var bad = new Dictionary<string, string>(Inputs) { ["TB_buyGas"] = "five" };
            Assert.Contains("format", Click("gas/WebForm1.aspx", "Button1", bad));
        }

        [Fact]
        public void J31_get_recharge_answers_the_lorawan_frame_over_http_get()
        {
            // The same inputs go in the query string of an HTTP GET, and Page asserts a 200 reply
            // before returning the body.
            var r = new Site().Page("gas/LoraAPI.asmx/GetRecharge?TB_MeterNO=12345678&TB_UserNo=000001&TB_BuyNum=3&TB_buyGas=500&TB_S=1&TB_Runkey=1234567890ABCDEF");
            Assert.Matches("lorawan: 0A 00 .* 12 34 56 78 .* 00 00 05 00", r);
        }
    }
}
