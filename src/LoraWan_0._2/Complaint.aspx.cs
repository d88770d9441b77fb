/*
 * Serves as both an ASP.NET page for entering complaints and the LINQ to SQL entity mapped to the
 * dbo.Complaints table. The mapped properties raise PropertyChanging before and PropertyChanged
 * after each real change, so a loraDataContext can track edits to rows it loaded. Page_Load sends
 * visitors with no session "id" to login.aspx and, on the first request only, fills the consumer
 * drop-down. Static web methods called from client script each first call SessionCheck.LoggedIn.
 * They then read complaints with their replies through stored-procedure results, insert or update
 * a complaint, or add a reply, each using its own fresh data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace LoraWan_0._2
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Complaints")]
    public partial class Complaint : System.Web.UI.Page,  INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key backing field, filled by the database identity on insert rather than by
        /// callers.
        /// </summary>
        private int _id;

        private string _sender_name;

        private string _descr;

        private System.Nullable<System.DateTime> _comp_time;

        private string _bpno;

        private string _img_data;

        private System.Nullable<int> _uid;

        private string _subject;

        /// <summary>
        /// One shared args object with an empty property name is reused for every PropertyChanging
        /// raise, so listeners cannot tell from it which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #region 拡張メソッド
        /// <summary>
        /// Partial hooks; any hook that no other part of the class implements is removed by the
        /// compiler together with its calls.
        /// </summary>
        partial void OnCreated();
        partial void OnidChanging(int value);
        partial void OnidChanged();
        partial void Onsender_nameChanging(string value);
        partial void Onsender_nameChanged();
        partial void OndescrChanging(string value);
        partial void OndescrChanged();
        partial void Oncomp_timeChanging(System.Nullable<System.DateTime> value);
        partial void Oncomp_timeChanged();
        partial void OnbpnoChanging(string value);
        partial void OnbpnoChanged();
        partial void Onimg_dataChanging(string value);
        partial void Onimg_dataChanged();
        partial void OnuidChanging(System.Nullable<int> value);
        partial void OnuidChanged();
        partial void OnsubjectChanging(string value);
        partial void OnsubjectChanged();
        #endregion

        #region コンストラクタ
        public Complaint()
        {
            OnCreated();
        }
        #endregion

        /// <summary>
        /// AutoSync.OnInsert writes the generated identity back into id after SubmitChanges, which
        /// insertdata relies on when it returns c.id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Setting the same value does nothing; otherwise the order is hook,
                // PropertyChanging (while the old value is still in place), assignment,
                // PropertyChanged, hook. The other mapped setters follow the same order.
                if ((this._id != value))
                {
                    this.OnidChanging(value);
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged("id");
                    this.OnidChanged();
                }
            }
        }

        /// <summary>
        /// The setter does not check the 30-character column limit; only the database sees the
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_sender_name", DbType = "VarChar(30)")]
        public string sender_name
        {
            get
            {
                return this._sender_name;
            }
            set
            {
                if ((this._sender_name != value))
                {
                    this.Onsender_nameChanging(value);
                    this.SendPropertyChanging();
                    this._sender_name = value;
                    this.SendPropertyChanged("sender_name");
                    this.Onsender_nameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_descr", DbType = "VarChar(500)")]
        public string descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                if ((this._descr != value))
                {
                    this.OndescrChanging(value);
                    this.SendPropertyChanging();
                    this._descr = value;
                    this.SendPropertyChanged("descr");
                    this.OndescrChanged();
                }
            }
        }

        /// <summary>
        /// insertdata sets this to DateTime.Now on both the save and the update path.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_comp_time", DbType = "DateTime")]
        public System.Nullable<System.DateTime> comp_time
        {
            get
            {
                return this._comp_time;
            }
            set
            {
                if ((this._comp_time != value))
                {
                    this.Oncomp_timeChanging(value);
                    this.SendPropertyChanging();
                    this._comp_time = value;
                    this.SendPropertyChanged("comp_time");
                    this.Oncomp_timeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_bpno", DbType = "VarChar(10)")]
        public string bpno
        {
            get
            {
                return this._bpno;
            }
            set
            {
                if ((this._bpno != value))
                {
                    this.OnbpnoChanging(value);
                    this.SendPropertyChanging();
                    this._bpno = value;
                    this.SendPropertyChanged("bpno");
                    this.OnbpnoChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_img_data", DbType = "VarChar(MAX)")]
        public string img_data
        {
            get
            {
                return this._img_data;
            }
            set
            {
                if ((this._img_data != value))
                {
                    this.Onimg_dataChanging(value);
                    this.SendPropertyChanging();
                    this._img_data = value;
                    this.SendPropertyChanged("img_data");
                    this.Onimg_dataChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_uid", DbType = "Int")]
        public System.Nullable<int> uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                if ((this._uid != value))
                {
                    this.OnuidChanging(value);
                    this.SendPropertyChanging();
                    this._uid = value;
                    this.SendPropertyChanged("uid");
                    this.OnuidChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_subject", DbType = "VarChar(200)")]
        public string subject
        {
            get
            {
                return this._subject;
            }
            set
            {
                if ((this._subject != value))
                {
                    this.OnsubjectChanging(value);
                    this.SendPropertyChanging();
                    this._subject = value;
                    this.SendPropertyChanged("subject");
                    this.OnsubjectChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field changes so a tracking context can record the original state
        /// first.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, each call allocates args carrying the actual property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


    
    	/// <summary>
    	/// Instance context used only by Page_Load; the static web methods cannot reach it and
    	/// create their own.
    	/// </summary>
    	loraDataContext l = new loraDataContext();

    	protected void Page_Load(object sender, EventArgs e)
    	{
            // Response.Redirect(string) ends the response, so nothing below runs for a visitor
            // without a session id.
            if(Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }
            // Binding only on the first request lets postbacks keep the drop-down's items and
            // selection.
            if (!IsPostBack)
            {
                // Each consumer becomes value bpno and display text bpno plus name, e.g. bpno
                // "1001" and name "Alpha" give "1001-Alpha".
                var ddata = from x in l.consumers
                            select new
                            {
                                bpno = x.bpno,

                                o = x.bpno + "-" + x.name,

                            };
                // With no consumers the list is neither bound nor given the "Select" entry.
                if (ddata.Any())
                {
                    ddl_cons.DataSource = ddata.ToList();
                    ddl_cons.DataTextField = "o";
                    ddl_cons.DataValueField = "bpno";
                    ddl_cons.DataBind();
                    // Inserted after DataBind so the placeholder stays at index 0; its text and
                    // value are both "Select".
                    ddl_cons.Items.Insert(0, "Select");
                }
           
            }
        }

        /// <summary>
        /// Transfer shape returned to client script; every field is a string, with times already
        /// formatted and ids converted.
        /// </summary>
        public class comp_det
        {
            public string name { get; set; }
            public string bpno { get; set; }
            public string complain { get; set; }
            public string com_time { get; set; }
            public string reply { get; set; }
            public string reply_time { get; set; }
            public string resp_name { get; set; }
            public string sender_name { get; set; }
            public string id { get; set; }

        
        }

        /// <summary>
        /// Runs the com_resp_proc procedure and maps each row; resp_name and sender_name stay null
        /// in this listing.
        /// </summary>
        [WebMethod]
        public static List<comp_det> getconsdata()
        {
            SessionCheck.LoggedIn();
            var res = new loraDataContext();
            List<comp_det> data = new List<comp_det>();

            int rid = Convert.ToInt32(HttpContext.Current.Session["roleid"].ToString());


        
                // ToList runs the procedure once and materialises all rows before mapping.
                var sdata1 = res.com_resp_proc().ToList();
       

            foreach (com_resp_procResult r in sdata1)
            {

                // Null times become "NA"; others use dd/MM/yyyy hh:mm tt, a 12-hour clock, so
                // 14:05 shows as 02:05 with the current culture's PM designator.
                data.Add(new comp_det()
                {
                    name = r.name,
                    bpno = r.bpno,
                    complain = r.descr,
                    com_time = r.comp_time == null ? "NA" : r.comp_time.Value.ToString("dd/MM/yyyy hh:mm tt"),
                    reply = r.reply_msg,
                    reply_time = r.reply_time == null ? "NA" : r.reply_time.Value.ToString("dd/MM/yyyy hh:mm tt"),
                    id = Convert.ToString(r.id)
                });
            }

            return data;
        }

        /// <summary>
        /// Returns the rows of get_com_resp_det for one complaint, also filling responder and
        /// sender names. Convert.ToInt32 gives 0 for a null id and throws for non-numeric text.
        /// </summary>
        [WebMethod]
        public static List<comp_det> getdetails(string id)
        {
            SessionCheck.LoggedIn();
            var res = new loraDataContext();
            List<comp_det> data = new List<comp_det>();
            int rid = Convert.ToInt32(HttpContext.Current.Session["roleid"].ToString());

            var sdata1 = res.get_com_resp_det(Convert.ToInt32(id));

            foreach (get_com_resp_detResult r in sdata1.ToList())
            {

                data.Add(new comp_det()
                {
                    name = r.name,
                    bpno = r.bpno,
                    complain = r.descr,
                    com_time = r.comp_time == null ? "NA" : r.comp_time.Value.ToString("dd/MM/yyyy hh:mm tt"),
                    reply = r.reply_msg,
                    reply_time = r.reply_time == null ? "NA" : r.reply_time.Value.ToString("dd/MM/yyyy hh:mm tt"),
                    resp_name = r.responser_name,
                    sender_name = r.sender_name,
                    id = Convert.ToString(r.id)
                });
            }

            return data;
        }
        /// <summary>
        /// A buttontext of exactly "Save" inserts a new complaint; any other text updates the
        /// complaint whose id is in hidden. Both paths return the complaint id.
        /// </summary>
        [WebMethod]
        public static int insertdata(string name, string desc, string bpno, string buttontext ,string hidden)
        {
            SessionCheck.LoggedIn();
       
            var res = new loraDataContext();
            string orgid = HttpContext.Current.Session["orgid"].ToString();

            if(buttontext == "Save")
            {
                // The entity is created directly as this class, so its page members remain unused
                // while it acts as a row.
                Complaint c = new Complaint();
                c.sender_name = name;
                c.bpno = bpno;
                c.descr = desc;
                c.comp_time = DateTime.Now;
            
       
                // InsertOnSubmit only queues the row; SubmitChanges sends it, after which c.id
                // holds the generated identity.
                res.Complaints.InsertOnSubmit(c);
                res.SubmitChanges();
                return c.id;
            }
            else
            {
                // SingleOrDefault gives null when no row has that id, and the next assignment then
                // throws.
                var complaint = res.Complaints.SingleOrDefault(x => x.id == Convert.ToInt32(hidden));
                complaint.sender_name = name;
                complaint.bpno = bpno;
                complaint.descr = desc;
                // The update path overwrites the original complaint time with the time of the
                // edit.
                complaint.comp_time = DateTime.Now;
         
                // Only the tracked columns that changed are written back.
                res.SubmitChanges();
                return Convert.ToInt32(hidden);
            }

        }

        /// <summary>
        /// Adds the reply for the complaint whose id is in hidden. A complaint may have at most one
        /// reply: if one exists, 0 is returned and nothing is written, otherwise the new reply is
        /// saved and the complaint id is returned.
        /// </summary>
        [WebMethod]
        public static int insertdata1(string name, string sol, string hidden)
        {
            SessionCheck.LoggedIn();
            var res = new loraDataContext();
            string orgid = HttpContext.Current.Session["orgid"].ToString();

            // The query is deferred; Any() executes it as an existence check.
            var replies = from x in res.comp_resps where x.comp_id == Convert.ToInt32(hidden) select x;

            if (replies.Any())
            {
                return 0;
            }
            else
            {
                // Reply rows link to the complaint only through comp_id; no complaint entity is
                // loaded.
                comp_resp c = new comp_resp();
                c.responser_name = name;
                c.reply_msg = sol;
                c.comp_id = Convert.ToInt32(hidden);
                c.reply_time = DateTime.Now;


                res.comp_resps.InsertOnSubmit(c);
                res.SubmitChanges();
                return Convert.ToInt32(hidden);
             }

        }

    }
}
