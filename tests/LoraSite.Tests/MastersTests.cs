/*
 * Tests the master-data pages State, Distric, Meter and Consumer through their insertdata, list,
 * detail, search and status page methods. The helpers cast insertdata's answer to int: a new id on
 * Save, the same id on Update, and 0 when the name or BP number already exists. U appends random
 * hex so each run's names are unique, and Row finds one row by a column value or gives null.
 * Role-2 logins in random organisations show which meters an organisation sees and what another
 * organisation is refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace LoraSite.Tests
{
    public class MastersTests
    {
        /// <summary>
        /// Prefix plus eight hex characters of a fresh GUID.
        /// </summary>
        static string U(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// hidden '0' saves a new state. An update passes the record id as hidden along with
        /// buttontext 'Update'.
        /// </summary>
        static int State(Site s, string name) => (int)s.Method("State.aspx", "insertdata", new { state = name, buttontext = "Save", hidden = "0" });

        static int Distric(Site s, int state, string name) =>
            (int)s.Method("Distric.aspx", "insertdata", new { state = state.ToString(), distric = name, buttontext = "Save", hidden = "0" });

        static int Meter(Site s, string devui, int type = 1) =>
            (int)s.Method("Meter.aspx", "insertdata", new { DevUI = devui, serial = "S" + devui, type, buttontext = "Save", hidden = "0" });

        /// <summary>
        /// The defaults save a new consumer of type 1 with state and district '0'. To edit, pass
        /// 'Update' and the consumer id as hidden.
        /// </summary>
        static int Consumer(Site s, string bpno, int meter, string buttontext = "Save", int hidden = 0, string name = "Ram") =>
            (int)s.Method("Consumer.aspx", "insertdata", new
            {
                consno = "C" + bpno, bpno, add = "Street 1", pin = "110001", mno = "9876543210", name, email = "a@b.example",
                state = "0", dist = "0", meter = meter.ToString(), buttontext, type = "1", hidden = hidden.ToString()
            });

        /// <summary>
        /// SingleOrDefault gives null when no row matches and throws when more than one does.
        /// </summary>
        static JToken Row(JToken list, string key, string value) => list.SingleOrDefault(r => (string)r[key] == value);

        [Fact]
        public void J03_state_save_list_detail_update()
        {
            var s = Site.LoggedIn();
            Assert.Contains("txtstate", s.Page("State.aspx"));
            var id = State(s, U("St"));
            var name = U("Su");
            // Update answers the same id it was given.
            Assert.Equal(id, (int)s.Method("State.aspx", "insertdata", new { state = name, buttontext = "Update", hidden = id.ToString() }));
            Assert.Equal(name, (string)s.Method("State.aspx", "getStatedetail", new { stateid = id.ToString() })[0]["statename"]);
            // The list returns ids as text, so the int id is compared as a string.
            Assert.Equal(id.ToString(), (string)Row(s.Method("State.aspx", "getstatedata"), "statename", name)["id"]);
        }

        [Fact]
        public void J04_district_state_list_save_list_detail_update()
        {
            var s = Site.LoggedIn();
            var st = U("St");
            var state = State(s, st);
            // The district page's state drop-down lists the new state under its id.
            Assert.Contains($"<option value=\"{state}\">{st}</option>", s.Page("Distric.aspx"));
            var id = Distric(s, state, U("D"));
            var name = U("Du");
            Assert.Equal(id, (int)s.Method("Distric.aspx", "insertdata", new { state = state.ToString(), distric = name, buttontext = "Update", hidden = id.ToString() }));
            Assert.Equal(st, (string)Row(s.Method("Distric.aspx", "getdistdata"), "districname", name)["statename"]);
            Assert.Equal(name, (string)s.Method("Distric.aspx", "getdistdetail", new { distid = id.ToString() })[0]["districname"]);
            var st2 = U("St");
            // Update can move the district to another state, and the list then shows that state's
            // name.
            Assert.Equal(id, (int)s.Method("Distric.aspx", "insertdata", new { state = State(s, st2).ToString(), distric = name, buttontext = "Update", hidden = id.ToString() }));
            Assert.Equal(st2, (string)Row(s.Method("Distric.aspx", "getdistdata"), "districname", name)["statename"]);
        }

        [Fact]
        public void J03_J04_existing_state_or_district_name_answers_0()
        {
            var s = Site.LoggedIn();
            var st = U("St");
            var state = State(s, st);
            // Saving a second time under an existing name answers 0 instead of an id.
            Assert.Equal(0, State(s, st));
            var d = U("D");
            Distric(s, state, d);
            Assert.Equal(0, Distric(s, state, d));
        }

        [Fact]
        public void J05_meter_save_list_search_detail_validate_update_delete()
        {
            var s = Site.LoggedIn();
            var html = s.Page("Meter.aspx");
            Assert.Contains("divorg", html);
            var dev = U("DEV");
            var id = Meter(s, dev);
            // Meter type 1 is listed as 'Gas'. After the update below to type 0 it is listed as
            // 'Water'.
            Assert.Equal("Gas", (string)Row(s.Method("Meter.aspx", "getmeterdata"), "devui", dev)["type"]);
            Assert.Equal("S" + dev, (string)s.Method("Meter.aspx", "Search_getmeterdata", new { search = dev })[0]["serial"]);
            Assert.Equal(id, (int)s.Method("Meter.aspx", "getmeterdetail", new { deveui = dev })[0]["id"]);

            // Posts the Validate button with a DevEUI against the Meter page HTML fetched at the
            // start.
            string Validate(string devui) => s.PostBack("Meter.aspx", html, new Dictionary<string, string> { ["txtdevui"] = devui, ["btnvalidate"] = "Validate" })
                .Content.ReadAsStringAsync().Result;
            // A DevEUI that is already saved gets the exists message, and a fresh one validates.
            Assert.Contains("Meter DevEUI  Already exist", Validate(dev));
            Assert.Contains("Meter DevEUI Validated Sucessfully", Validate(U("NEW")));

            Assert.Equal(id, (int)s.Method("Meter.aspx", "insertdata", new { DevUI = dev, serial = "X" + dev, type = 0, buttontext = "Update", hidden = id.ToString() }));
            Assert.Equal("Water", (string)s.Method("Meter.aspx", "Search_getmeterdata", new { search = "X" + dev })[0]["type"]);
            // deletemeter answers 1 for the removed row, after which the detail lookup comes back
            // empty.
            Assert.Equal(1, (int)s.Method("Meter.aspx", "deletemeter", new { hidden = id.ToString() }));
            Assert.Empty(s.Method("Meter.aspx", "getmeterdetail", new { deveui = dev }));
        }

        [Fact]
        public void J05_meter_list_role_1_sees_all_other_roles_their_organisation()
        {
            var admin = Site.LoggedIn();
            string org = U("O"), held = U("DEV"), free = U("DEV");
            // A role-2 login with its own organisation, compared with the admin login that sees
            // every meter.
            var user = Site.LoggedIn(2, org);
            // The held meter reaches the user's organisation only through the consumer the user
            // creates here. The free meter has no consumer.
            Consumer(user, U("BP"), Meter(admin, held));
            Meter(admin, free);
            var mine = user.Method("Meter.aspx", "getmeterdata");
            Assert.NotNull(Row(mine, "devui", held));
            Assert.Null(Row(mine, "devui", free));
            Assert.NotNull(Row(admin.Method("Meter.aspx", "getmeterdata"), "devui", free));
        }

        [Fact]
        public void J06_consumer_lists_districts_save_search_status_update()
        {
            var s = Site.LoggedIn();
            var st = U("St");
            var state = State(s, st);
            var d = U("d");
            var dist = Distric(s, state, d);
            var dev = U("DEV");
            var meter = Meter(s, dev);
            var org = U("O");
            // The organisation row is inserted directly so that it appears in the consumer page's
            // drop-down.
            Db.Scalar("INSERT INTO orgnization (orgid, orgname) VALUES ($1, $1)", org);
            var html = s.Page("Consumer.aspx");
            Assert.Contains($"<option value=\"{state}\">{st}</option>", html);
            Assert.Contains($"<option value=\"{meter}\">S{dev}</option>", html);
            Assert.Contains($"<option value=\"{org}\">{org}</option>", html);
            // District names come back upper-cased, so the lookup compares with d.ToUpper().
            Assert.Equal(dist.ToString(), (string)Row(s.Method("Consumer.aspx", "getdistdata", new { stateid = state.ToString() }), "Distric_Name", d.ToUpper())["id"]);

            var bp = U("BP");
            var id = Consumer(s, bp, meter);
            // A consumer saved with type '1' is answered with rfc_type 'EM'.
            Assert.Equal("EM", (string)s.Method("Consumer.aspx", "Search_getconsdata", new { search = bp })[0]["rfc_type"]);
            // Status 0 deactivates the consumer: SuccessMsg is 1 and consumer.active becomes
            // false. An id of 0 answers 0.
            Assert.Equal(1, (int)s.Method("Consumer.aspx", "updstatus", new { status = "0", hidden = id.ToString() })[0]["SuccessMsg"]);
            Assert.Equal(false, Db.Scalar("SELECT active FROM consumer WHERE id = $1", id));
            Assert.Equal(0, (int)s.Method("Consumer.aspx", "updstatus", new { status = "0", hidden = "0" })[0]["SuccessMsg"]);
            var bp2 = U("BP");
            // Update with the same meter and a new BP keeps the id and the new name. Exactly one
            // rfc_consumer row then exists for the new BP.
            Assert.Equal(id, Consumer(s, bp2, meter, "Update", id, "Shyam"));
            Assert.Equal("Shyam", (string)s.Method("Consumer.aspx", "Search_getconsdata", new { search = bp2 })[0]["name"]);
            Assert.Equal(1L, Db.Scalar("SELECT count(*) FROM rfc_consumer WHERE bpno = $1", bp2));
        }

        [Fact]
        public void J06_a_consumer_of_another_organisation_is_refused()
        {
            var admin = Site.LoggedIn();
            var owner = Site.LoggedIn(2, U("O"));
            var other = Site.LoggedIn(2, U("O"));
            var id = Consumer(owner, U("BP"), Meter(admin, U("DEV"))).ToString();
            // Another role-2 organisation is refused with 'Consumer of another organisation' by
            // both updstatus and updownreport's getdistdata. The owning organisation and the admin
            // can still change the status.
            other.Refused("Consumer of another organisation", "Consumer.aspx", "updstatus", new { status = "0", hidden = id });
            other.Refused("Consumer of another organisation", "updownreport.aspx", "getdistdata", new { consid = id, fromto = "01/01/2020-01/01/2030" });
            Assert.Equal(1, (int)owner.Method("Consumer.aspx", "updstatus", new { status = "0", hidden = id })[0]["SuccessMsg"]);
            Assert.Equal(1, (int)admin.Method("Consumer.aspx", "updstatus", new { status = "1", hidden = id })[0]["SuccessMsg"]);
        }

        [Fact]
        public void J06_existing_bp_answers_0_and_a_held_meter_moves_with_a_conflict_record()
        {
            var s = Site.LoggedIn();
            var meter = Meter(s, U("DEV"));
            string a = U("BP"), b = U("BP");
            var first = Consumer(s, a, meter);
            // Saving an existing BP number again answers 0.
            Assert.Equal(0, Consumer(s, a, meter));
            // Saving a second BP with a meter that is already held moves the meter: the first
            // consumer's meterid becomes 0, and a conflict_meter_register row records the old and
            // new BP.
            Consumer(s, b, meter);
            Assert.Equal(0, Db.Scalar("SELECT meterid FROM consumer WHERE id = $1", first));
            Assert.Equal(1L, Db.Scalar("SELECT count(*) FROM conflict_meter_register WHERE old_bpno = $1 AND new_bpno = $2", a, b));
        }
    }
}
