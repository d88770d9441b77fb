/*
 * Lazily builds one shared data set and then queries the Dash1.aspx page methods against it. The
 * data set is an organisation login with role 2, two districts, and three meters with consumers,
 * frames and optional NG rows. Every name carries the random suffix K and the pin codes start at a
 * random PinA, so rows left by other runs don't match the assertions. Meter creates the meter and
 * consumer through the site's page methods, then writes raw_data, quick_view and ng_data rows
 * directly through Db.Scalar. Both tests read Data.Value, so whichever runs first does the setup
 * and the other reuses the same Site and ids.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace LoraSite.Tests
{
    public class DashboardTests
    {
        /// <summary>
        /// Seven hex characters appended to every device, district and organisation name in this
        /// class.
        /// </summary>
        static readonly string K = Guid.NewGuid().ToString("N").Substring(0, 7);
        /// <summary>
        /// Random nine-digit pin. The district A meters use it and b1 uses PinA + 1, so a search by
        /// pin code picks out b1 alone.
        /// </summary>
        static readonly int PinA = new Random().Next(100000000, 999999999);
        /// <summary>
        /// Lazy with its default thread-safe mode runs this setup once, however many tests read
        /// Value.
        /// </summary>
        static readonly Lazy<(Site s, int a, int b)> Data = new Lazy<(Site, int, int)>(() =>
        {
            var s = Site.LoggedIn(2, "o" + K);
            int a = District(s, "A"), b = District(s, "B");
            // a1 gets an NG row 3 days old, a2 one from now, and b1 none. The NG counts asserted
            // for district A come from these two rows.
            Meter(s, "a1", a, PinA, 3);
            Meter(s, "a2", a, PinA, 0);
            Meter(s, "b1", b, PinA + 1, null);
            return (s, a, b);
        });

        /// <summary>
        /// Returns the new district id that insertdata answers. The state is fixed at 1 and the
        /// name is prefixed with 'D'.
        /// </summary>
        static int District(Site s, string n) =>
            (int)s.Method("Distric.aspx", "insertdata", new { state = "1", distric = "D" + n + K, buttontext = "Save", hidden = "" });

        static void Meter(Site s, string n, int dist, int pin, int? ngDaysAgo)
        {
            var dev = n + K;
            // The meter id that insertdata returns is passed to the consumer below, which ties the
            // device to the district and the pin.
            var meter = (int)s.Method("Meter.aspx", "insertdata", new { DevUI = dev, serial = "S" + dev, type = 1, buttontext = "Save", hidden = "" });
            s.Method("Consumer.aspx", "insertdata", new { consno = dev, bpno = "B" + dev, add = "Addr " + dev, pin = pin.ToString(), mno = "9000000000",
                name = dev, email = "c@x.example", state = "1", dist = dist.ToString(), meter = meter.ToString(), buttontext = "Save", type = "0", hidden = "0" });
            // Frames 1 to 3 are written, so the latest frame count is 3 and the latest payload is
            // 'frame3'.
            for (var f = 1; f <= 3; f++)
            {
                // payloaddata is 'frame' joined with the frame count, so frame 2 stores 'frame2'.
                Db.Scalar("INSERT INTO raw_data (devui, devaddr, payloadfcnt, payloadrssi, payloadport, payloadsnr, payloaddata, payloadsf_used, recordinserttime) " +
                    "VALUES ($1, '26011F0A', $2, '-91', 2, 7, 'frame' || $2, 7, now())", dev, f.ToString());
                Db.Scalar("INSERT INTO quick_view (devui, dttime, fcnt, port, rssi, snr, sf_used) VALUES ($1, now(), $2, 2, -91, 7, 7)", dev, f);
            }
            if (ngDaysAgo != null)
                Db.Scalar("INSERT INTO ng_data (devui, dbdatetime) VALUES ($1, now() - $2 * interval '1 day')", dev, (double)ngDaysAgo);
        }

        static JToken Call(Site s, string method, object args) => s.Method("Dash1.aspx", method, args);

        /// <summary>
        /// Sorts the column values so the assertions don't depend on the order the rows are
        /// returned in.
        /// </summary>
        static string[] Col(JToken rows, string col) => rows.Select(r => (string)r[col]).OrderBy(x => x).ToArray();

        [Fact]
        public void J13_dashboard_answers_live_data_ng_counts_and_map_by_district()
        {
            var (s, a, b) = Data.Value;
            Assert.Contains(">DA" + K + "<", s.Page("Dash1.aspx"));
            var live = Call(s, "getdashdata", new { distid = a.ToString() });
            // Only district A's meters come back when distid is a.
            Assert.Equal(new[] { "a1" + K, "a2" + K }, Col(live, "devui"));
            Assert.Equal(new[] { "3", "3" }, Col(live, "fcnt"));
            // live[0] is whichever row comes first, and both a1 and a2 have 'frame3' as their
            // latest frame, so either row passes.
            Assert.Equal("frame3", (string)live[0]["dataframe1"]);
            Assert.Equal(new[] { "b1" + K }, Col(Call(s, "getAreaNetworkDashData", new { pincode = (PinA + 1).ToString() }), "devui"));
            var ng = Call(s, "getnglist", new { distid = a.ToString() });
            // The first list's cumng counts both NG meters of district A (a1 and a2). The second
            // list's ng is 1, so only one of them counts there.
            Assert.Equal("2", (string)ng[0][0]["cumng"]);
            Assert.Equal("1", (string)ng[1][0]["ng"]);
            var map = Call(s, "GetCordinate", new { distid = b.ToString() });
            // The map location is the consumer address, 'Addr ' followed by the device name.
            Assert.Equal(new[] { "Addr b1" + K }, Col(map, "location"));
        }

        [Fact]
        public void J13_search_narrows_history_keeps_range_and_coordinate_search_follows_role()
        {
            var (s, a, _) = Data.Value;
            // Searching for a2's full name narrows district A's list to that one meter.
            Assert.Equal(new[] { "a2" + K }, Col(Call(s, "getdashdata_search", new { distid = a.ToString(), search = "a2" + K }), "devui"));
            // fromto '2-3' returns a1's history rows with frame counts 2 and 3, leaving frame 1
            // out.
            Assert.Equal(new[] { "2", "3" }, Col(Call(s, "getsitorydetails", new { devui = "a1" + K, fromto = "2-3" }), "fcnt"));
            // A role-1 login in an unrelated organisation finds all three seeded devices by the
            // suffix K. A role-2 login in that same organisation finds none.
            Assert.Equal(3, Call(Site.LoggedIn(1, "x" + K), "GetCordinateSearch", new { search = K }).Count());
            Assert.Empty(Call(Site.LoggedIn(2, "x" + K), "GetCordinateSearch", new { search = K }));
        }
    }
}
