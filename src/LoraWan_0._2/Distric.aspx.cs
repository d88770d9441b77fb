/*
 * Manages district records for a page that requires a logged-in session. On first load, a state
 * dropdown is filled from the states table. Three static web methods called from page script list
 * all districts with their state names, fetch one district by id, and insert or update a district.
 * Each web method first runs SessionCheck.LoggedIn and opens its own data context, and district
 * rows are returned as distdet objects with string ids.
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

    public partial class Distric : System.Web.UI.Page
    {
        loraDataContext ctx = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (Session["id"] == null)
                {
                    Response.Redirect("login.aspx");
                }
                // Binding only on the first request keeps the user's dropdown selection across
                // postbacks.
                if (!IsPostBack)
                {
                    statebind();
                }
            }
            catch
            {

            }
        }
        public void statebind()
        {
            try
            {
                var list = (from x in ctx.states select x).ToList();
                ddlstate.DataSource = list;
                ddlstate.DataTextField = "state_name";
                ddlstate.DataValueField = "state_id";
                ddlstate.DataBind();
                // The placeholder must be inserted after DataBind, because binding replaces the
                // item list; its value "0" marks that no state is chosen.
                ddlstate.Items.Insert(0, new System.Web.UI.WebControls.ListItem("Select", "0"));
            }
            catch
            {

            }
        }
        [WebMethod]
        public static List<distdet> getdistdata()
        {
            SessionCheck.LoggedIn();
            loraDataContext ctx = new loraDataContext();
            List<distdet> data = new List<distdet>();
            // This is an inner join, so districts whose StateId has no matching state are left
            // out; rows are sorted by district name.
            var a = (from x in ctx.states
                     join y in ctx.DistricMasters
                     on x.state_id equals y.StateId
                     select new { x.state_name, y.Distric_Name, y.Id }).OrderBy(y => y.Distric_Name).ToList();
            if (a.Any())
            {

                foreach (var x in a)
                {
                    data.Add(new distdet
                    {
                        statename = x.state_name,
                        id = Convert.ToString(x.Id),
                        districname = x.Distric_Name
                    });
                }

            }
            return data;
        }
        [WebMethod]
        public static List<distdet> getdistdetail(string distid)
        {
            SessionCheck.LoggedIn();
            loraDataContext ctx = new loraDataContext();
            List<distdet> data = new List<distdet>();
            // Convert.ToInt32 throws on a non-numeric distid; an id with no match gives an empty
            // list.
            var a = from x in ctx.DistricMasters
                    join y in ctx.states on x.StateId equals (int)y.state_id
                    where x.Id == Convert.ToInt32(distid)
                    select new { x.Distric_Name, x.Id, y.state_name };
            foreach (var x in a.ToList())
            {
                data.Add(new distdet
                {
                    statename = x.state_name,
                    id = Convert.ToString(x.Id),
                    districname = x.Distric_Name
                });
            }
            return data;
        }
        [WebMethod]
        public static int insertdata(string state, string distric, string buttontext, string hidden)
        {
            SessionCheck.LoggedIn();
            loraDataContext ctx = new loraDataContext();
            var chk = ctx.DistricMasters.Where(x => x.Distric_Name == distric);
            // The name is matched against districts in every state. On "Save", any existing
            // district with this name blocks the insert. Otherwise the edit is blocked only when a
            // district with a different Id (not the hidden one) has the name, so keeping a
            // district's own name passes. For example, with district 7 named "North", editing id 7
            // to "North" proceeds, but editing id 9 to "North" returns 0.
            if (chk.ToList().Any(x => buttontext == "Save" || x.Id != Convert.ToInt32(hidden)))
            {
                return 0;
            }
            else
            {


                if (buttontext == "Save")
                {
                    DistricMaster m_obj = new DistricMaster();
                    m_obj.Distric_Name = distric;
                    m_obj.StateId = Convert.ToInt32(state);
                    ctx.DistricMasters.InsertOnSubmit(m_obj);
                    ctx.SubmitChanges();
                    // After SubmitChanges, the new row's Id is read back from the entity and
                    // returned to the caller.
                    return (m_obj.Id);
                }
                else
                {
                    DistricMaster m_obj = ctx.DistricMasters.SingleOrDefault(x => x.Id == Convert.ToInt32(hidden));
                    m_obj.Distric_Name = distric;
                    m_obj.StateId = Convert.ToInt32(state);
                    ctx.SubmitChanges();
                    return Convert.ToInt32(hidden);
                }
            }
        }

        /// <summary>
        /// This is the shape each district row takes when web methods return it to page script.
        /// </summary>
        public class distdet
        {
            public string statename { get; set; }
            public string districname { get; set; }
            public string id { get; set; }
        }
    }
}
