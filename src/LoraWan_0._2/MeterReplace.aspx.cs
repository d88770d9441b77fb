/*
 * Serves as both the code-behind for a meter replacement page and a LINQ to SQL entity mapped to
 * the MeterReplace table, with change notifications the data context can use. On the first request
 * it redirects users with no session id to the login page. Otherwise it fills one dropdown with
 * consumers and another with meters not linked to any consumer. The static page methods each check
 * the login first and build their own data context or instance. They return a consumer's meter
 * details from a stored procedure, list replacement records, insert a replacement row and return
 * its identity, and store one reply per complaint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;


namespace LoraWan_0._2
{
    /// <summary>
    /// Maps the class to dbo.MeterReplace, so loraDataContext.MeterReplaces can insert instances of
    /// this page class as rows.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MeterReplace")]


    public class MeterReplace : System.Web.UI.Page, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        
        private int _Id;
        
        private string _BPNO;
        
        private string _OldMeterNo;
        
        private System.Nullable<double> _OldIndex;
        
        private string _NewMeter;
        
        private System.Nullable<double> _NewIndex;
        
        /// <summary>
        /// Holds the replacement time exactly as the client sent it (the fromto argument), unparsed
        /// and limited to VarChar(20) in the table.
        /// </summary>
        private string _ReplaceDateTime;
        
        /// <summary>
        /// Holds the server's local time at insert, separate from the client-supplied
        /// ReplaceDateTime.
        /// </summary>
        private System.DateTime _dbdatetime;
        
        private System.Nullable<double> _RemainGas;
        
        private string _reason;

        /// <summary>
        /// A single shared instance with an empty property name is reused for every
        /// PropertyChanging event, so handlers cannot tell which property is about to change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        #region sendpropertychanging
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before a field is overwritten, so a listener such as the data context can note
        /// the entity as modified while the old value is still there.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((null != this.PropertyChanging))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((null != PropertyChanged))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Identity primary key. AutoSync.OnInsert makes SubmitChanges write the database-generated
        /// value back into _Id, which insertdata then returns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Every setter raises events only when the value really differs. Setting Id to its
                // current value raises nothing and marks nothing as changed.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BPNO", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string BPNO
        {
            get
            {
                return this._BPNO;
            }
            set
            {
                if ((this._BPNO != value))
                {
                    this.SendPropertyChanging();
                    this._BPNO = value;
                    this.SendPropertyChanged("BPNO");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldMeterNo", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string OldMeterNo
        {
            get
            {
                return this._OldMeterNo;
            }
            set
            {
                if ((this._OldMeterNo != value))
                {
                    this.SendPropertyChanging();
                    this._OldMeterNo = value;
                    this.SendPropertyChanged("OldMeterNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldIndex", DbType="Float")]
        public System.Nullable<double> OldIndex
        {
            get
            {
                return this._OldIndex;
            }
            set
            {
                // Nullable comparison counts null and a number as different, so changing OldIndex
                // from null to 0 still raises both events.
                if ((this._OldIndex != value))
                {
                    this.SendPropertyChanging();
                    this._OldIndex = value;
                    this.SendPropertyChanged("OldIndex");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewMeter", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string NewMeter
        {
            get
            {
                return this._NewMeter;
            }
            set
            {
                if ((this._NewMeter != value))
                {
                    this.SendPropertyChanging();
                    this._NewMeter = value;
                    this.SendPropertyChanged("NewMeter");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewIndex", DbType="Float")]
        public System.Nullable<double> NewIndex
        {
            get
            {
                return this._NewIndex;
            }
            set
            {
                if ((this._NewIndex != value))
                {
                    this.SendPropertyChanging();
                    this._NewIndex = value;
                    this.SendPropertyChanged("NewIndex");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceDateTime", DbType="VarChar(20)")]
        public string ReplaceDateTime
        {
            get
            {
                return this._ReplaceDateTime;
            }
            set
            {
                if ((this._ReplaceDateTime != value))
                {
                    this.SendPropertyChanging();
                    this._ReplaceDateTime = value;
                    this.SendPropertyChanged("ReplaceDateTime");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable and NOT NULL in the table, so insertdata must assign it before submitting.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dbdatetime", DbType="DateTime NOT NULL")]
        public System.DateTime dbdatetime
        {
            get
            {
                return this._dbdatetime;
            }
            set
            {
                if ((this._dbdatetime != value))
                {
                    this.SendPropertyChanging();
                    this._dbdatetime = value;
                    this.SendPropertyChanged("dbdatetime");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemainGas", DbType="Float")]
        public System.Nullable<double> RemainGas
        {
            get
            {
                return this._RemainGas;
            }
            set
            {
                if ((this._RemainGas != value))
                {
                    this.SendPropertyChanging();
                    this._RemainGas = value;
                    this.SendPropertyChanged("RemainGas");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reason", DbType="VarChar(200)")]
        public string reason
        {
            get
            {
                return this._reason;
            }
            set
            {
                if ((this._reason != value))
                {
                    this.SendPropertyChanging();
                    this._reason = value;
                    this.SendPropertyChanged("reason");
                }
            }
        }
        #region Finding Elements

        /// <summary>
        /// These fields refer to the markup's controls only when ASP.NET builds the page. In
        /// instances created with new, as the static methods do, they remain null.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hidden;

        protected System.Web.UI.WebControls.DropDownList ddl_cons;

        protected System.Web.UI.HtmlControls.HtmlInputText txtname;

        protected System.Web.UI.HtmlControls.HtmlInputText txtoldindex;

        protected System.Web.UI.HtmlControls.HtmlInputText txtremain_gas;

        protected System.Web.UI.WebControls.DropDownList ddlnewmeter;

        protected System.Web.UI.HtmlControls.HtmlInputText txtnewindex;

        protected System.Web.UI.HtmlControls.HtmlInputText txtrepreas;

        protected System.Web.UI.HtmlControls.HtmlInputText txtsolname;

        protected System.Web.UI.HtmlControls.HtmlTextArea txtsol;

        protected System.Web.UI.UpdatePanel UpdatePanel2;

        #endregion

        /// <summary>
        /// Two separate data contexts are kept: l serves the consumer dropdown and ig serves the
        /// unassigned-meter query in meterbind.
        /// </summary>
        private loraDataContext l = new loraDataContext();
       

       

        private loraDataContext ig = new loraDataContext();
        /// <summary>
        /// ADO.NET connection shared by OpenConnection, getMeterDetailForReplace and
        /// CloseConnection; it is created lazily on first open.
        /// </summary>
        private SqlConnection oCon;
        protected void Page_Load(object sender, EventArgs e)
        {


            // Response.Redirect(string) ends the response, so nothing below runs for a request
            // without a session id.
            if (Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }

            // Binding happens only on the first request; on postbacks the dropdowns keep the items
            // and selections restored from view state.
            if (!IsPostBack)
            {
                // Each option shows "bpno-name" and posts back the bpno alone. For example, bpno
                // 1001 and name X give the text "1001-X" with the value "1001".
                var getdetail = from x in l.consumers
                                select new
                                {
                                    bpno = x.bpno,
                                    bpnoname = x.bpno + "-" + x.name
                                };
                // With no consumers the dropdown is left unbound and gets no "Select" entry
                // either.
                if (getdetail.Any())
                {
                    ddl_cons.DataSource = getdetail.ToList();

                    ddl_cons.DataTextField = "bpnoname";
                    ddl_cons.DataValueField = "bpno";


                    ddl_cons.DataBind();
                    // This overload uses "Select" as both text and value, unlike ddlnewmeter,
                    // whose placeholder has the value "0".
                    ddl_cons.Items.Insert(0, "Select");
                }

                meterbind();
            }



        }
        /// <summary>
        /// Runs the getMeterDetailForReplace stored procedure for one bpno through the shared
        /// connection and returns all result rows. The connection is opened before the fill and
        /// closed after it.
        /// </summary>
        public DataTable getMeterDetailForReplace(string bpno)
        {
            OpenConnection();
            DataTable dt1;
            dt1 = new DataTable();
            SqlCommand cmd = new SqlCommand("getMeterDetailForReplace", oCon);
            cmd.Parameters.Add("@bpno", SqlDbType.VarChar).Value = bpno;
            cmd.CommandType = CommandType.StoredProcedure;
            // CommandTimeout is measured in seconds.
            cmd.CommandTimeout = 600000;
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            sda.Fill(dt1);
            CloseConnection();
            return dt1;

        }

        /// <summary>
        /// Exposed as a page method. It builds a throwaway MeterReplace only to reach the instance
        /// query, and never touches that instance's page controls. Each row's id, serial, used_gas
        /// and remain_gas are turned into strings, so a DBNull column becomes an empty string.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static List<Meter> OldMeterDetailForReplace(string bpno)
        {
            SessionCheck.LoggedIn();
            
            MeterReplace rep = new MeterReplace();
            DataTable dt = rep.getMeterDetailForReplace(bpno);
            List<Meter> s = new List<Meter>();
            foreach (DataRow dr in dt.Rows)
            {
                s.Add(new Meter()
                {
                    id = dr["id"].ToString(),
                    serial = dr["serial"].ToString(),
                    used_gas = dr["used_gas"].ToString(),
                    remain_gas = dr["remain_gas"].ToString()
                });
            }
            return s;
        }
        /// <summary>
        /// String-only shape returned to the client for each of the consumer's meters.
        /// </summary>
        public class Meter
        {
            public string id { get; set; }
            public string serial { get; set; }
            public string used_gas { get; set; }
            public string remain_gas { get; set; }
        }
        /// <summary>
        /// Creates the connection from the loraConnectionString setting on first use. It opens the
        /// connection only when its state is Closed, so a connection that is already open is reused
        /// as is.
        /// </summary>
        public void OpenConnection()
        {
            if (oCon == null)
            {
                oCon = new System.Data.SqlClient.SqlConnection(ConfigurationManager.ConnectionStrings["loraConnectionString"].ToString());
            }
            if (oCon.State == System.Data.ConnectionState.Closed)
            {
                oCon.Open();
            }

        }
        /// <summary>
        /// Both branches call Close, which has no effect on a connection that is already closed.
        /// </summary>
        public void CloseConnection()
        {
            if (oCon.State == System.Data.ConnectionState.Open)
            {
                oCon.Close();
            }
            else
            {
                oCon.Close();
            }

        }
        /// <summary>
        /// Fills ddlnewmeter with meters whose id does not appear as any consumer's meterid, i.e.
        /// meters free to install. Serial is used as both text and value. Any exception is
        /// swallowed, which leaves the dropdown as it was and lets the page still load.
        /// </summary>
        public void meterbind()
        {
            try
            {
                var getserial = (from x
                               in ig.meter_masters
                                 where !(from usr in ig.consumers
                                         select usr.meterid)
                       .Contains(x.id)
                                 select x);


                // When every meter is assigned, the dropdown gets no items and no "Select"
                // placeholder.
                if (getserial.Any())
                {

                    ddlnewmeter.DataSource = getserial.ToList();

                    ddlnewmeter.DataTextField = "serial";
                    ddlnewmeter.DataValueField = "serial";
                    ddlnewmeter.DataBind();
                    ddlnewmeter.Items.Insert(0, new ListItem("Select", "0"));
                }
            }
            catch { }
        }

        /// <summary>
        /// Page method returning every row of the data context's getReplaceMeterconsumer call,
        /// flattened to strings. Null numeric values box to null, and Convert.ToString turns them
        /// into empty strings; for example, RemainGas null becomes "".
        /// </summary>
        [System.Web.Services.WebMethod]
        public static List<comp_det> getReplaceMeterconsumer()
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            List<comp_det> lst = new List<comp_det>();
            int roleid=Convert.ToInt32(HttpContext.Current.Session["roleid"].ToString());
            List<getReplaceMeterconsumerResult> det = l.getReplaceMeterconsumer().ToList();
            foreach (var det1 in det)
            {
                lst.Add(new comp_det()
                {
                    Id = Convert.ToString(det1.Id),
                    BPNO = det1.BPNO,
                    OldMeterNo = det1.OldMeterNo,
                    OldIndex = Convert.ToString(det1.OldIndex),
                    NewMeter = det1.NewMeter,
                    NewIndex = Convert.ToString(det1.NewIndex),
                    ReplaceDateTime = det1.ReplaceDateTime,
                    remain_gas = Convert.ToString(det1.RemainGas),
                    reason=det1.reason
                });

            }
            return lst;
        }
        /// <summary>
        /// Client-facing row shape. Its RemainGas value is exposed under the name remain_gas.
        /// </summary>
        public class comp_det
        {
            public string Id { get; set; }
            public string BPNO { get; set; }
            public string OldMeterNo { get; set; }
            public string OldIndex { get; set; }
            public string remain_gas { get; set; }
            public string NewMeter { get; set; }
            public string NewIndex { get; set; }
            public string ReplaceDateTime { get; set; }
            public string reason { get; set; }
        }

        /// <summary>
        /// Page method that stores one replacement record from string inputs and returns the
        /// identity the database assigned to it.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static int insertdata(string bpno, string oldmeter, string oldindex, string newmeter, string newindex, string fromto, string remain_gas, string reason)
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            string orgid = HttpContext.Current.Session["orgid"].ToString();
            MeterReplace mr = new MeterReplace();
            mr.BPNO = bpno;
            mr.OldMeterNo = oldmeter;
            mr.OldIndex = Convert.ToDouble(oldindex);
            mr.NewMeter = newmeter;
            mr.NewIndex = Convert.ToDouble(newindex);
            mr.ReplaceDateTime = fromto;
            // The server clock is used here, so the row records when it was saved, independent of
            // what the client sent in fromto.
            mr.dbdatetime = System.DateTime.Now;
           
            mr.RemainGas = Convert.ToDouble(remain_gas);

            mr.reason = reason;
            l.MeterReplaces.InsertOnSubmit(mr);
            l.SubmitChanges();
            // The value is only meaningful after SubmitChanges, which fills Id from the identity
            // column via AutoSync.
            return mr.Id;


        }


        /// <summary>
        /// Stores at most one reply per complaint, whose id arrives as the string hidden. If a
        /// comp_resps row with that comp_id already exists it returns 0 and inserts nothing. For
        /// example, hidden "42" with no reply inserts one and returns 42, and a second call with
        /// "42" returns 0. A non-numeric hidden makes Convert.ToInt32 throw.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static int insertdata1( string name, string sol,string hidden)
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            string orgid = HttpContext.Current.Session["orgid"].ToString();
            var complaint = l.comp_resps.Where(x => x.comp_id ==Convert.ToInt32(hidden));
            if (complaint.Any())
            {
                return 0;
            }
            else
            {
                comp_resp reply = new comp_resp();
                reply.responser_name = name;
                reply.reply_msg = sol;
                reply.comp_id = Convert.ToInt32(hidden);
                reply.reply_time = System.DateTime.Now;
               
                l.comp_resps.InsertOnSubmit(reply);
                l.SubmitChanges();
                return Convert.ToInt32(hidden);
            }
           
        }
    }
}
