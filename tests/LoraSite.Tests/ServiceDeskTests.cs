/*
 * Exercises the service-desk pages through their page methods: complaints, meter replacement,
 * recharges, failed recharges, pendency and water taping. Each test uses a fresh logged-in
 * session. NewConsumer saves a meter and a consumer whose identifiers share one random nine-digit
 * number, such as B123456789, D123456789 and S123456789, so one can be derived from another. Tests
 * look rows up by the id a save returned, because the lists also hold other tests' rows. They also
 * check the integer codes the save and status methods answer: an id on success, 0 on a repeat, and
 * negative values on refusal.
 */
using System;
using System.Linq;
using Xunit;

namespace LoraSite.Tests
{
    public class ServiceDeskTests
    {
        /// <summary>
        /// Returns a nine-digit number, between 100000000 and 999999998.
        /// </summary>
        static string Uid() => Random.Shared.Next(100000000, 999999999).ToString();

        /// <summary>
        /// type is the meter's type; J12 passes 0 and all other tests use 1.
        /// </summary>
        static (string bpno, int id, string devui, string serial) NewConsumer(Site s, short type = 1)
        {
            var u = Uid();
            int meter = (int)s.Method("Meter.aspx", "insertdata", new { DevUI = "D" + u, serial = "S" + u, type, buttontext = "Save", hidden = "0" });
            int id = (int)s.Method("Consumer.aspx", "insertdata", new { consno = "C" + u, bpno = "B" + u, add = "Addr " + u, pin = "110001",
                mno = "9876543210", name = "N" + u, email = "c@example.com", state = "1", dist = "1", meter = meter.ToString(), buttontext = "Save", type = "0", hidden = "0" });
            return ("B" + u, id, "D" + u, "S" + u);
        }

        /// <summary>
        /// duedt and paydt both get paydt, and trbsid becomes "T" plus bpno, which J10 reads back
        /// as transid.
        /// </summary>
        static object Recharge(string bpno, string paydt, string button = "Save", string hidden = "0", string amt = "500") =>
            new { bpno, duedt = paydt, time = "10:00", trbsid = "T" + bpno, paydt, amt, buttontext = button, hidden };

        static int Complaint(Site s, string bpno) =>
            (int)s.Method("Complaint.aspx", "insertdata", new { name = "Sender", desc = "No gas", bpno, buttontext = "Save", hidden = "0" });

        static string Yesterday => DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");

        [Fact]
        public void J07_complaint_register_update_list_detail_reply()
        {
            var s = Site.LoggedIn();
            var c = NewConsumer(s);
            Assert.Contains(c.bpno, s.Page("Complaint.aspx"));
            int id = Complaint(s, c.bpno);
            // An update, with the complaint id in hidden, answers that same id.
            Assert.Equal(id, (int)s.Method("Complaint.aspx", "insertdata", new { name = "Sender", desc = "No gas since Monday", bpno = c.bpno, buttontext = "Update", hidden = id.ToString() }));
            Assert.Equal(id, (int)s.Method("Complaint.aspx", "insertdata1", new { name = "Fitter", sol = "Valve opened", hidden = id.ToString() }));
            var row = s.Method("Complaint.aspx", "getconsdata").First(r => (string)r["id"] == id.ToString());
            // The consumer's name is "N" plus the nine digits, which are c.bpno without its
            // leading "B".
            Assert.Equal(("N" + c.bpno.Substring(1), "No gas since Monday", "Valve opened"), ((string)row["name"], (string)row["complain"], (string)row["reply"]));
            var det = s.Method("Complaint.aspx", "getdetails", new { id = id.ToString() }).Single();
            Assert.Equal(("Sender", "Fitter", c.bpno), ((string)det["sender_name"], (string)det["resp_name"], (string)det["bpno"]));
        }

        [Fact]
        public void J07_second_reply_answers_0()
        {
            var s = Site.LoggedIn();
            var id = Complaint(s, NewConsumer(s).bpno).ToString();
            s.Method("Complaint.aspx", "insertdata1", new { name = "Fitter", sol = "Done", hidden = id });
            // Once a complaint has one reply, a second reply answers 0.
            Assert.Equal(0, (int)s.Method("Complaint.aspx", "insertdata1", new { name = "Fitter", sol = "Again", hidden = id }));
        }

        [Fact]
        public void J08_meter_replacement()
        {
            var s = Site.LoggedIn();
            var c = NewConsumer(s);
            var u = Uid();
            // The new meter is saved but given to no consumer, and the replacement page must offer
            // its serial.
            s.Method("Meter.aspx", "insertdata", new { DevUI = "D" + u, serial = "S" + u, type = (short)1, buttontext = "Save", hidden = "0" });
            // This gives the old meter readings of 12.5 used and 87.5 remaining, which
            // OldMeterDetailForReplace must return.
            Db.Scalar("INSERT INTO ng_data (devui, used_gas, rem_gas, dbdatetime) VALUES ($1, 12.5, 87.5, now())", c.devui);
            var html = s.Page("MeterReplace.aspx");
            Assert.Contains(c.bpno, html);
            Assert.Contains("S" + u, html);
            var old = s.Method("MeterReplace.aspx", "OldMeterDetailForReplace", new { bpno = c.bpno }).Single();
            Assert.Equal((c.serial, "12.5", "87.5"), ((string)old["serial"], (string)old["used_gas"], (string)old["remain_gas"]));
            int id = (int)s.Method("MeterReplace.aspx", "insertdata", new { bpno = c.bpno, oldmeter = c.serial, oldindex = "12.5",
                newmeter = "S" + u, newindex = "0", fromto = "2024-05-01", remain_gas = "87.5", reason = "Broken" });
            var row = s.Method("MeterReplace.aspx", "getReplaceMeterconsumer").First(r => (string)r["Id"] == id.ToString());
            Assert.Equal(("S" + u, "87.5", "Broken"), ((string)row["NewMeter"], (string)row["remain_gas"], (string)row["reason"]));
            var comp = Complaint(s, c.bpno);
            // Replying to a complaint from the replacement page answers the complaint id.
            Assert.Equal(comp, (int)s.Method("MeterReplace.aspx", "insertdata1", new { name = "Fitter", sol = "Meter replaced", hidden = comp.ToString() }));
        }

        [Fact]
        public void J09_recharge_save_update_list_flag_delete()
        {
            var s = Site.LoggedIn();
            var c = NewConsumer(s);
            Assert.Contains(c.bpno, s.Page("Rech_device.aspx"));
            int id = (int)s.Method("Rech_device.aspx", "insertdata", Recharge(c.bpno, Yesterday));
            // The update changes the amount to 600 and answers the same id.
            Assert.Equal(id, (int)s.Method("Rech_device.aspx", "insertdata", Recharge(c.bpno, Yesterday, "Update", id.ToString(), "600")));
            Assert.Equal(id, (int)s.Method("Rech_device.aspx", "updstatus", new { status = "true", hidden = id.ToString() }));
            // Setting the same status a second time answers 0.
            Assert.Equal(0, (int)s.Method("Rech_device.aspx", "updstatus", new { status = "true", hidden = id.ToString() }));
            var row = s.Method("Rech_device.aspx", "getconsdata").First(r => (string)r["id"] == id.ToString());
            // The status comes back as "True", and the type as "M".
            Assert.Equal((c.bpno, "N" + c.bpno.Substring(1), "600", Yesterday, "True", "M"),
                ((string)row["busines_partner_no"], (string)row["name"], (string)row["amt"], (string)row["paydat"], (string)row["status"], (string)row["type"]));
            // DeleteRec answers 1, and the row then leaves the list.
            Assert.Equal(1, (int)s.Method("Rech_device.aspx", "DeleteRec", new { id = id.ToString() }));
            Assert.DoesNotContain(s.Method("Rech_device.aspx", "getconsdata"), r => (string)r["id"] == id.ToString());
        }

        [Fact]
        public void J09_insertdata_answers_future_date_minus2_same_date_0_inactive_minus1()
        {
            var s = Site.LoggedIn();
            var c = NewConsumer(s);
            // A payment date two days ahead answers -2, checked before any recharge exists for
            // this consumer.
            Assert.Equal(-2, (int)s.Method("Rech_device.aspx", "insertdata", Recharge(c.bpno, DateTime.Today.AddDays(2).ToString("yyyy-MM-dd"))));
            s.Method("Rech_device.aspx", "insertdata", Recharge(c.bpno, Yesterday));
            // A second recharge for the same consumer and date answers 0.
            Assert.Equal(0, (int)s.Method("Rech_device.aspx", "insertdata", Recharge(c.bpno, Yesterday)));
            s.Method("Consumer.aspx", "updstatus", new { status = "0", hidden = c.id.ToString() });
            // A date not used before, after the consumer is set to status 0, answers -1, so only
            // the inactive consumer can explain the refusal.
            Assert.Equal(-1, (int)s.Method("Rech_device.aspx", "insertdata", Recharge(c.bpno, DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd"))));
        }

        [Fact]
        public void J10_failed_recharges_listed_and_status_set()
        {
            var s = Site.LoggedIn();
            var c = NewConsumer(s);
            int rid = (int)s.Method("Rech_device.aspx", "insertdata", Recharge(c.bpno, Yesterday));
            // Convert.ToInt32 accepts whatever integer type ExecuteScalar returns for the new id.
            int id = Convert.ToInt32(Db.Scalar("INSERT INTO failed_recharge_status (rech_id, msg, status) VALUES ($1, 'Meter unreachable', 'Pending') RETURNING id", rid));
            Assert.Contains("ddlstatus", s.Page("Failed_Recharge.aspx"));
            var row = s.Method("Failed_Recharge.aspx", "getconsdata").First(r => (string)r["id"] == id.ToString());
            Assert.Equal((c.serial, "T" + c.bpno, "500", "Meter unreachable", "Pending"),
                ((string)row["meter"], (string)row["transid"], (string)row["amnt"], (string)row["msg"], (string)row["status"]));
            Assert.Equal(id, (int)s.Method("Failed_Recharge.aspx", "updstatus", new { status = "Resolved", hidden = id.ToString() }));
            Assert.Equal("Resolved", Db.Scalar("SELECT status FROM failed_recharge_status WHERE id = $1", id));
        }

        [Fact]
        public void J10_status_Pending_answers_0()
        {
            // Setting the status to "Pending" answers 0, even with hidden set to "0".
            Assert.Equal(0, (int)Site.LoggedIn().Method("Failed_Recharge.aspx", "updstatus", new { status = "Pending", hidden = "0" }));
        }

        [Fact]
        public void J11_pendency_carries_previous_pending_newest_first()
        {
            var s = Site.LoggedIn();
            Assert.Contains("txtalloted", s.Page("Pendency.aspx"));
            var u = Uid();
            s.Method("Pendency.aspx", "insertdata", new { al = "10", comp = "4", rem = "a" + u, buttontext = "Save" });
            s.Method("Pendency.aspx", "insertdata", new { al = "5", comp = "3", rem = "b" + u, buttontext = "Save" });
            // getdata lists the newest first. The first two rows are the ones just saved, because
            // the assembly turns off parallel test runs.
            var rows = s.Method("Pendency.aspx", "getdata").Take(2).ToList();
            Assert.Equal(("b" + u, "a" + u), ((string)rows[0]["rem"], (string)rows[1]["rem"]));
            int prev = (int)rows[1]["pend"], tot = (int)rows[0]["tot"];
            // If the earlier row's pending is P, the new row shows P as previous pending, P + 5 as
            // total, and P + 5 − 3 = P + 2 as pending.
            Assert.Equal((prev, prev + 5, prev + 5 - 3), ((int)rows[0]["pr_pend"], tot, (int)rows[0]["pend"]));
        }

        [Fact]
        public void J12_water_taping()
        {
            var s = Site.LoggedIn();
            // The consumer's meter is saved with type 0.
            var c = NewConsumer(s, 0);
            Assert.Contains("ddlstatus", s.Page("WaterTapingStatus.aspx"));
            Assert.Contains(s.Method("WaterTapingStatus.aspx", "fetchConsumerForWatertaping"), r => (string)r["bpno"] == c.bpno && (string)r["address"] == "Addr " + c.bpno.Substring(1));
            // waterstatus answers rows with SuccessMsg 1, and the consumer's taping_status is then
            // 1 in the table.
            Assert.Equal(1, (int)s.Method("WaterTapingStatus.aspx", "waterstatus", new { bpno = c.bpno, status = "1" }).Single()["SuccessMsg"]);
            Assert.Equal(1, Db.Scalar("SELECT taping_status FROM consumer WHERE bpno = $1", c.bpno));
        }
    }
}
