/*
 * Backs page methods, which the page script calls as JSON web methods, that list all states, fetch
 * one state by id, and add or rename a state. Each method calls SessionCheck.LoggedIn first and
 * then opens its own loraDataContext. insertdata returns the affected state id, or 0 when the name
 * is already used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace LoraWan_0._2
{
    public partial class State : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Row shape sent to the client; the id is carried as text.
        /// </summary>
        public class statedet
        {
            public string statename { get; set; }
            public string id { get; set; }
        }
        [WebMethod]
        public static List<statedet> getstatedata()
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            List<statedet> sd = new List<statedet>();

            var query = l.states;
            // Sorted by name in the query; an empty table gives an empty list, not null.
            var query1 = query.OrderBy(y => y.state_name).ToList();
            if (query1.Any())
            {
                foreach (var item in query1)
                {
                    sd.Add(new statedet { statename = item.state_name, id = Convert.ToString(item.state_id) });
                }
            }

            return sd;
        }
        [WebMethod]
        public static List<statedet> getStatedetail(string stateid)
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            List<statedet> sd = new List<statedet>();

            // stateid must parse as an integer or Convert.ToInt32 throws FormatException; an
            // unmatched id gives an empty list.
            var query = l.states.Where(x => x.state_id == Convert.ToInt32(stateid));
            foreach (var item in query.ToList())
            {
                sd.Add(new statedet { statename = item.state_name, id = Convert.ToString(item.state_id) });
            }

            return sd;
        }
        [WebMethod]
        public static int insertdata(string state, string buttontext, string hidden)
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();

            // Checked before either branch, so renaming any state to a name already stored, its
            // own included, returns 0 and changes nothing.
            var query1 = l.states.Where(x => x.state_name == state);
            if (query1.Any())
            {
                return 0;
            }
            else
            {
                // Any caption other than exactly "Save" is treated as a rename of the state whose
                // id is in hidden.
                if (buttontext == "Save")
                {
                    state st = new state();
                    st.state_name = state;
                    l.states.InsertOnSubmit(st);
                    l.SubmitChanges();
                    return st.state_id;
                }
                else
                {

                    var st = l.states.SingleOrDefault(x => x.state_id == Convert.ToInt32(hidden));
                    st.state_name = state;
                    l.SubmitChanges();
                    // Returns the id the caller sent, not one read back from the row.
                    return Convert.ToInt32(hidden);
                }
            }

        }
    }
}
