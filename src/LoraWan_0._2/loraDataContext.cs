#pragma warning disable 1591

namespace LoraWan_0._2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="lora")]
	public partial class loraDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One attribute-based mapping source is shared by every instance of this context, so the
		/// table and function metadata is read from the attributes once, not per context. The three
		/// constructors that take no mapping source all use this field.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// This is a partial method hook that every constructor calls as its last step. If no other
		/// part of the class implements it, the compiler removes the calls and construction does
		/// nothing extra.
		/// </summary>
		partial void OnCreated();
		
		/// <summary>
		/// The default constructor reads the "loraConnectionString" entry from the application
		/// configuration. If that entry is absent, the indexer returns null and dereferencing
		/// ConnectionString throws before the base constructor runs.
		/// </summary>
		public loraDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["loraConnectionString"].ConnectionString, mappingSource)
		{
			// By the time OnCreated runs, the base DataContext already holds the configured
			// connection string and the shared mapping. A partial implementation can therefore set
			// Log, LoadOptions or ObjectTrackingEnabled here. LoadOptions and
			// ObjectTrackingEnabled can only be changed before the first query, and this hook is
			// the earliest point after construction.
			OnCreated();
		}
		
		/// <summary>
		/// The string is passed straight to DataContext, which accepts either a connection string
		/// or a database file path.
		/// </summary>
		public loraDataContext(string connection) : 
				base(connection, mappingSource)
		{
			// No connection is opened at construction. The context opens one when the first query
			// or procedure call needs it, so a wrong server or database name shows up at that
			// first call and not here.
			OnCreated();
		}
		
		/// <summary>
		/// With an existing connection, the context uses it as given. Whoever created the
		/// connection keeps control of its lifetime and any transaction already open on it.
		/// </summary>
		public loraDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			// If the supplied connection is already open, the context uses it as it is and leaves
			// it open after its commands. If it is closed, the context opens it for an operation
			// and closes it again when that operation is done.
			OnCreated();
		}
		
		/// <summary>
		/// The mapping source parameter hides the static field. Whatever the caller passes replaces
		/// the shared attribute mapping for this instance only.
		/// </summary>
		public loraDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			// OnCreated still runs, so whatever a partial implementation configures also applies
			// to contexts built on a custom mapping. With a source that is not attribute-based,
			// the Function and Parameter attributes in this class do not decide the names sent to
			// the database.
			OnCreated();
		}
		
		/// <summary>
		/// Same as the overload above, but over an existing connection, with a caller-chosen
		/// mapping source.
		/// </summary>
		public loraDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			// The Mapping property of the finished context reflects the source passed here. A
			// partial OnCreated that needs table or function metadata can read it from there
			// instead of from the static field.
			OnCreated();
		}
		
		/// <summary>
		/// Every table property returns a Table bound to this context instance. Queries built on it
		/// run only when they are enumerated. Inserts and deletes made through it reach the
		/// database only on SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<data> datas
		{
			// GetTable keeps one Table instance per entity type inside the context. Reading this
			// property again returns the same object, not a new one.
			get
			{
				// GetTable needs data to be mapped as a table by the context's mapping source. If
				// it is not, the call throws on the first access of this property.
				return this.GetTable<data>();
			}
		}
		
		public System.Data.Linq.Table<DeviceRechargeLog> DeviceRechargeLogs
		{
			get
			{
				// Rows queued with InsertOnSubmit on this table are sent by a single SubmitChanges
				// call, together with pending changes from the other tables of the same context.
				// That call wraps them in a transaction when none is active.
				return this.GetTable<DeviceRechargeLog>();
			}
		}
		
		public System.Data.Linq.Table<DeviceRechargeMaster> DeviceRechargeMasters
		{
			get
			{
				// Updating or deleting a row read from here needs the entity's mapping to have a
				// primary key. LINQ to SQL refuses insert, update and delete on a mapped table
				// that has none.
				return this.GetTable<DeviceRechargeMaster>();
			}
		}
		
		public System.Data.Linq.Table<DistricMaster> DistricMasters
		{
			get
			{
				// A query such as DistricMasters.Where(...).ToList() becomes one SELECT on first
				// enumeration. Enumerating the same IQueryable again sends that SELECT again
				// rather than reusing the rows.
				return this.GetTable<DistricMaster>();
			}
		}
		
		public System.Data.Linq.Table<orgnization> orgnizations
		{
			get
			{
				// DeleteOnSubmit on this table needs an object that this context already tracks or
				// has attached. An object read through another context has to be attached first,
				// or the call throws.
				return this.GetTable<orgnization>();
			}
		}
		
		public System.Data.Linq.Table<quick_view> quick_views
		{
			get
			{
				// Projecting into anonymous or other non-entity types, as in select new { ... },
				// does not put the projected values under change tracking. Only whole entity
				// objects read through the table are tracked.
				return this.GetTable<quick_view>();
			}
		}
		
		public System.Data.Linq.Table<RoleMaster> RoleMasters
		{
			get
			{
				// If the context's ObjectTrackingEnabled is set to false before the first query,
				// reads from this and the other tables skip the identity cache. SubmitChanges then
				// throws.
				return this.GetTable<RoleMaster>();
			}
		}
		
		public System.Data.Linq.Table<state> states
		{
			get
			{
				// Table<T> exposes its owning context through the Context property, so code that
				// is handed only this table can still call SubmitChanges on the right context.
				return this.GetTable<state>();
			}
		}
		
		/// <summary>
		/// Rows obtained through any of these tables are tracked by this context by default.
		/// Keeping one context alive across many requests lets its identity cache grow and serve
		/// stale rows.
		/// </summary>
		public System.Data.Linq.Table<Raw_Data> Raw_Datas
		{
			get
			{
				// Lambdas passed to Where, OrderBy or Select on this table are translated into
				// SQL. A lambda that calls a .NET method with no SQL translation makes the query
				// throw NotSupportedException when it is enumerated, not when it is built.
				return this.GetTable<Raw_Data>();
			}
		}
		
		public System.Data.Linq.Table<ALERT_FLAG> ALERT_FLAGs
		{
			get
			{
				// Count(), Any() and similar aggregate operators on this table run on the server
				// and return one value. They load no rows into the identity cache.
				return this.GetTable<ALERT_FLAG>();
			}
		}
		
		public System.Data.Linq.Table<request_data_tbl> request_data_tbls
		{
			get
			{
				// Enumerating a query on this table while a procedure result from the same context
				// is still being read needs a second open reader on the connection. That fails
				// unless the connection string enables multiple active result sets.
				return this.GetTable<request_data_tbl>();
			}
		}
		
		public System.Data.Linq.Table<DAILY_CON> DAILY_CONs
		{
			get
			{
				// To see newer database values for objects already tracked, call the context's
				// Refresh method with RefreshMode.OverwriteCurrentValues. Querying this table
				// again returns the cached objects unchanged.
				return this.GetTable<DAILY_CON>();
			}
		}
		
		public System.Data.Linq.Table<Emi_Schedule> Emi_Schedules
		{
			get
			{
				// InsertAllOnSubmit queues a whole sequence of new rows in one call. Each row
				// still becomes its own INSERT when SubmitChanges runs.
				return this.GetTable<Emi_Schedule>();
			}
		}
		
		public System.Data.Linq.Table<emi_pay_tbl> emi_pay_tbls
		{
			get
			{
				// If SubmitChanges fails part way, its transaction is rolled back, but the queued
				// changes stay in the context. The next SubmitChanges sends them again unless they
				// are removed or corrected first.
				return this.GetTable<emi_pay_tbl>();
			}
		}
		
		public System.Data.Linq.Table<comp_resp> comp_resps
		{
			get
			{
				// A ChangeConflictException from SubmitChanges means that an UPDATE or DELETE
				// matched no row under the mapped concurrency checks. The context's
				// ChangeConflicts collection then lists the objects involved.
				return this.GetTable<comp_resp>();
			}
		}
		
		public System.Data.Linq.Table<filter_column> filter_columns
		{
			get
			{
				// GetChangeSet on the context shows what is queued for this and the other tables
				// before SubmitChanges sends it. This lets an edit be checked in isolation.
				return this.GetTable<filter_column>();
			}
		}
		
		public System.Data.Linq.Table<f_c_value> f_c_values
		{
			get
			{
				return this.GetTable<f_c_value>();
			}
		}
		
		public System.Data.Linq.Table<Req_Resp_obdavio_tbl> Req_Resp_obdavio_tbls
		{
			get
			{
				// A LINQ join between this table and Req_Resp_obdavio_tbl_errors runs as one SQL
				// join when both come from this context. A query that mixes tables from two
				// different contexts throws.
				return this.GetTable<Req_Resp_obdavio_tbl>();
			}
		}
		
		public System.Data.Linq.Table<Area_tbl> Area_tbls
		{
			get
			{
				return this.GetTable<Area_tbl>();
			}
		}
		
		public System.Data.Linq.Table<firmware_mail> firmware_mails
		{
			get
			{
				// Contains on a local list inside a Where over this table becomes a SQL IN list
				// with one parameter per element. A very large list can therefore go past the
				// server's limit on parameters per command.
				return this.GetTable<firmware_mail>();
			}
		}
		
		public System.Data.Linq.Table<CSD> CSDs
		{
			get
			{
				// The property name only adds a plural s to the type name. The table name actually
				// queried comes from the mapping of CSD, not from this property.
				return this.GetTable<CSD>();
			}
		}
		
		public System.Data.Linq.Table<consumer> consumers
		{
			get
			{
				return this.GetTable<consumer>();
			}
		}
		
		public System.Data.Linq.Table<pendency> pendencies
		{
			get
			{
				// Skip and Take on this table translate into paged SQL. Pages are stable from one
				// call to the next only when an OrderBy comes before them.
				return this.GetTable<pendency>();
			}
		}
		
		public System.Data.Linq.Table<user_master> user_masters
		{
			get
			{
				// First() on a query here throws when no row matches, while FirstOrDefault()
				// returns null. Both send a query that asks the server for one row only.
				return this.GetTable<user_master>();
			}
		}
		
		public System.Data.Linq.Table<meter_master> meter_masters
		{
			get
			{
				// A key lookup with Single or First against this table can be answered from the
				// identity cache without a round trip when the object is already tracked.
				return this.GetTable<meter_master>();
			}
		}
		
		public System.Data.Linq.Table<consumer_PDTD_detail> consumer_PDTD_details
		{
			get
			{
				return this.GetTable<consumer_PDTD_detail>();
			}
		}
		
		public System.Data.Linq.Table<Req_Resp_obdavio_tbl_error> Req_Resp_obdavio_tbl_errors
		{
			get
			{
				return this.GetTable<Req_Resp_obdavio_tbl_error>();
			}
		}
		
		public System.Data.Linq.Table<Send_comm_Req_Resp> Send_comm_Req_Resps
		{
			get
			{
				// SubmitChanges orders its inserts, updates and deletes from the mapped
				// associations, not from the order in which the OnSubmit calls were made on this
				// and the other tables.
				return this.GetTable<Send_comm_Req_Resp>();
			}
		}
		
		public System.Data.Linq.Table<RFC_Consumer> RFC_Consumers
		{
			get
			{
				return this.GetTable<RFC_Consumer>();
			}
		}
		
		public System.Data.Linq.Table<MeterReplace> MeterReplaces
		{
			get
			{
				return this.GetTable<MeterReplace>();
			}
		}
		
		/// <summary>
		/// Unlike the other table properties, this one has the same name as its entity type,
		/// Failed_Recharge_Status. Inside this class, an unqualified use of the name refers to the
		/// property.
		/// </summary>
		public System.Data.Linq.Table<Failed_Recharge_Status> Failed_Recharge_Status
		{
			get
			{
				// In the type-argument position, name lookup looks only for types, so
				// Failed_Recharge_Status here resolves to the entity type and not to this property
				// of the same name.
				return this.GetTable<Failed_Recharge_Status>();
			}
		}
		
		public System.Data.Linq.Table<Complaint> Complaints
		{
			get
			{
				// ExecuteQuery<Complaint> on the context can load rows of this type from a raw SQL
				// string. The objects it returns are tracked like those read through this table.
				return this.GetTable<Complaint>();
			}
		}
		
		public System.Data.Linq.Table<user_webapi> user_webapis
		{
			get
			{
				return this.GetTable<user_webapi>();
			}
		}
		
		public System.Data.Linq.Table<ng_data> ng_datas
		{
			get
			{
				return this.GetTable<ng_data>();
			}
		}
		
		public System.Data.Linq.Table<Conflict_meter_register> Conflict_meter_registers
		{
			get
			{
				return this.GetTable<Conflict_meter_register>();
			}
		}
		
		public System.Data.Linq.Table<Downlink_Deleted> Downlink_Deleteds
		{
			get
			{
				// DeleteAllOnSubmit queues each object of a sequence for removal. When
				// SubmitChanges runs, LINQ to SQL sends one DELETE per object, not one set-based
				// statement.
				return this.GetTable<Downlink_Deleted>();
			}
		}
		
		public System.Data.Linq.Table<ELVEVIO_Rech_Det> ELVEVIO_Rech_Dets
		{
			get
			{
				return this.GetTable<ELVEVIO_Rech_Det>();
			}
		}
		
		public System.Data.Linq.Table<Elvevio_Rate_per_SCM> Elvevio_Rate_per_SCMs
		{
			get
			{
				return this.GetTable<Elvevio_Rate_per_SCM>();
			}
		}
		
		public System.Data.Linq.Table<price_log> price_logs
		{
			get
			{
				return this.GetTable<price_log>();
			}
		}
		
		/// <summary>
		/// Each stored procedure wrapper follows one pattern. ExecuteMethodCall reflects over the
		/// calling method's FunctionAttribute and ParameterAttributes to build the command, so the
		/// argument list passed must match the declared parameters in number and order. A null
		/// argument is sent as a database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getmeterdata")]
		public ISingleResult<getmeterdataResult> getmeterdata([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> roleid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string orgid)
		{
			// Neither ParameterAttribute sets a Name, so the C# names become the database
			// parameter names, @roleid and @orgid. Renaming a C# parameter here renames what is
			// sent, and the procedure no longer receives a value under the name it expects.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), roleid, orgid);
			// The ISingleResult can be enumerated only once, and its reader stays open on the
			// connection until enumeration finishes. Materialise it with ToList if it must be read
			// twice or kept after further commands.
			return ((ISingleResult<getmeterdataResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// READ is a ref parameter, so LINQ to SQL sends it as an input/output parameter. The
		/// procedure's integer return value becomes the method's return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getWaterMeterReading")]
		public int getWaterMeterReading([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string payload, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="READ", DbType="VarChar(10)")] ref string rEAD)
		{
			// The return type is int, so the procedure runs to completion on this line and no
			// reader stays open. READ's final value is therefore ready for the next line. The
			// value rEAD holds before the call, or NULL if it is null, goes in as the input.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), payload, rEAD);
			// GetParameterValue takes the zero-based position in the method's parameter list. Here
			// payload is 0 and READ is 1, so reordering or inserting parameters silently reads the
			// wrong value.
			rEAD = ((string)(result.GetParameterValue(1)));
			// The return value is unboxed directly to int, so the procedure's return status must
			// be an integer.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// InsertQuery is NVarChar(MAX) while Devui is NVarChar(25). The declared sizes come from
		/// the mapping and differ from the VarChar types used for devui by other procedures.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Insupddevicelatestdata")]
		public ISingleResult<InsupddevicelatestdataResult> Insupddevicelatestdata([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Devui", DbType="NVarChar(25)")] string devui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InsertQuery", DbType="NVarChar(MAX)")] string insertQuery, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string payloadTime, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string payloadData)
		{
			// Devui and InsertQuery take their names from the attributes, while payloadTime and
			// payloadData are sent under their C# names. The command executes on this line, but
			// its rows are read only as the returned sequence is enumerated.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), devui, insertQuery, payloadTime, payloadData);
			// After all rows have been read, ReturnValue on the returned ISingleResult gives the
			// procedure's integer return status. It is not available while the reader is still
			// open.
			return ((ISingleResult<InsupddevicelatestdataResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LoadHistorydata")]
		public ISingleResult<LoadHistorydataResult> LoadHistorydata([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DevUI", DbType="NVarChar(1000)")] string devUI, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> fromdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> todate)
		{
			// DevUI is NVarChar(1000), much wider than the device id parameters elsewhere. The
			// procedure receives whatever string is given, unchanged by this wrapper.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), devUI, fromdate, todate);
			// Once read, this sequence cannot be swapped for the one from LoadHistorydataForGraph,
			// even for the same arguments, because each procedure has its own row type.
			return ((ISingleResult<LoadHistorydataResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The parameters are the same three, with the same names, types and order, as in
		/// LoadHistorydata. A caller can switch between the two without changing its arguments.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LoadHistorydataForGraph")]
		public ISingleResult<LoadHistorydataForGraphResult> LoadHistorydataForGraph([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DevUI", DbType="NVarChar(1000)")] string devUI, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> fromdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> todate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), devUI, fromdate, todate);
			return ((ISingleResult<LoadHistorydataForGraphResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// This is a single-parameter lookup by device id. The result shape is fixed by
		/// getrechparamResult, and enumerating it when the procedure returns nothing yields an
		/// empty sequence, not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getrechparam")]
		public ISingleResult<getrechparamResult> getrechparam([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string devui)
		{
			// devui is sent as @devui because no Name is given. It is VarChar(20) here, narrower
			// than the VarChar(30) devui of getmeterdetail and the VarChar(50) devui of
			// gethistory_tcl.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), devui);
			// A caller that wants a single row can call FirstOrDefault on this result, which gives
			// null when the procedure returned no rows.
			return ((ISingleResult<getrechparamResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// All seven values are passed positionally in this order: devui, meterno, userno,
		/// buyingno, buyinggas, tbs, runkey. The three int parameters are nullable and go as NULL
		/// when no value is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsupddeviceRecharge")]
		public ISingleResult<InsupddeviceRechargeResult> InsupddeviceRecharge([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Devui", DbType="VarChar(20)")] string devui, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string meterno, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string userno, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> buyingno, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> buyinggas, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> tbs, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string runkey)
		{
			// Only devui has an explicit Name. The other six go under their C# names, so buyingno,
			// buyinggas and tbs, for example, must match the procedure's parameter names exactly
			// as written here.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), devui, meterno, userno, buyingno, buyinggas, tbs, runkey);
			return ((ISingleResult<InsupddeviceRechargeResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks this as a scalar SQL function. Inside a LINQ query it is translated
		/// into SQL and runs on the server. Called directly, it makes its own round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.HexToInt_test", IsComposable=true)]
		public System.Nullable<double> HexToInt_test([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string hex)
		{
			// The scalar result is cast to double?, so a SQL NULL result comes back as null rather
			// than throwing.
			return ((System.Nullable<double>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), hex).ReturnValue));
		}
		
		/// <summary>
		/// This has the same shape and mapping as HexToInt_test but binds to the dbo.HexToInt
		/// function.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.HexToInt", IsComposable=true)]
		public System.Nullable<double> HexToInt([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string hex)
		{
			// Because the function is composable, it can appear inside a Where or select over any
			// table of this context, as in select db.HexToInt(someColumn). The conversion then
			// runs per row on the server, and this method body is not executed.
			return ((System.Nullable<double>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), hex).ReturnValue));
		}
		
		/// <summary>
		/// The database name contains a dot, so it is bracketed in the Name. Without the brackets,
		/// "1.6" would be read as part of a multi-part name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[LoRa_Gas_Protocol_1.6]")]
		public ISingleResult<LoRa_Gas_Protocol_1_6Result> LoRa_Gas_Protocol_1_6([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string hex)
		{
			// hex goes as @hex. The procedure run is the one named by the bracketed attribute
			// value, so the C# method name LoRa_Gas_Protocol_1_6, with its underscores, plays no
			// part in which procedure is called.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), hex);
			return ((ISingleResult<LoRa_Gas_Protocol_1_6Result>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The date bounds here are VarChar(15) strings, not DateTime. The server converts them, so
		/// their format must be one that the procedure or the session date settings accept.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getcons")]
		public ISingleResult<getconsResult> getcons([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtfrm, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtto)
		{
			// consid is a nullable int sent as @consid, while dtfrm and dtto go as text under
			// their own names. A string in the yyyy-MM-dd pattern is 10 characters, within the 15
			// declared.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, dtfrm, dtto);
			return ((ISingleResult<getconsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// These procedures take no parameters. The call still uses reflection on this method to
		/// find the procedure name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETSIXMONTHCONS1")]
		public ISingleResult<GETSIXMONTHCONS1Result> GETSIXMONTHCONS1()
		{
			// With no arguments after the MethodInfo, the EXEC names only the procedure. If the
			// procedure gains a required parameter, this method needs a matching C# parameter and
			// argument, or the call fails on the server.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<GETSIXMONTHCONS1Result>)(result.ReturnValue));
		}
		
		/// <summary>
		/// "from" and "to" are plain C# identifiers here, not keywords, and they bind to procedure
		/// parameters named from and to.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETCONSONRANGE")]
		public ISingleResult<GETCONSONRANGEResult> GETCONSONRANGE([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string from, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string to)
		{
			// from and to are sent as @from and @to. The strings reach the procedure unchanged and
			// are interpreted there.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), from, to);
			return ((ISingleResult<GETCONSONRANGEResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Devui, COMMAND and DATA are named explicitly, so the C# names devui, cOMMAND and dATA
		/// can be renamed without changing what is sent. Only their order in the argument list has
		/// to follow the signature.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsRequest")]
		public ISingleResult<InsRequestResult> InsRequest([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Devui", DbType="VarChar(20)")] string devui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="COMMAND", DbType="VarChar(20)")] string cOMMAND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DATA", DbType="VarChar(50)")] string dATA)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), devui, cOMMAND, dATA);
			return ((ISingleResult<InsRequestResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getmeterdetail")]
		public ISingleResult<getmeterdetailResult> getmeterdetail([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string devui)
		{
			// Without a Name, the value is sent as @devui, the same database name that
			// getrechparam uses, but with the wider VarChar(30) type.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), devui);
			return ((ISingleResult<getmeterdetailResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getcustalldata")]
		public ISingleResult<getcustalldataResult> getcustalldata([global::System.Data.Linq.Mapping.ParameterAttribute(Name="METERNO", DbType="VarChar(20)")] string mETERNO)
		{
			// The only parameter is named METERNO, so the value travels as @METERNO. A null
			// mETERNO sends NULL, and the procedure decides what that matches.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mETERNO);
			return ((ISingleResult<getcustalldataResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETCOORDINATE_SEARCH")]
		public ISingleResult<GETCOORDINATE_SEARCHResult> GETCOORDINATE_SEARCH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SEARCH", DbType="VarChar(10)")] string sEARCH)
		{
			// SEARCH is only VarChar(10) here, while Search_getmeterdata, consumer_search and
			// Search_DATABIND_DASH1 allow VarChar(50) for their Search argument. A search text
			// that fits those wrappers may be too long for this one.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, oRGID, sEARCH);
			return ((ISingleResult<GETCOORDINATE_SEARCHResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETALERTDESC")]
		public ISingleResult<GETALERTDESCResult> GETALERTDESC([global::System.Data.Linq.Mapping.ParameterAttribute(Name="COMMAND", DbType="VarChar(20)")] string cOMMAND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// COMMAND leads here, ahead of ROLEID and ORGID. cOMMAND and oRGID are both strings,
			// so a call that swaps them still compiles and sends each value under the other's
			// name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cOMMAND, rOLEID, oRGID);
			return ((ISingleResult<GETALERTDESCResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.gethistory_tcl")]
		public ISingleResult<gethistory_tclResult> gethistory_tcl([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string devui, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtfrm, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtto)
		{
			// devui is a VarChar(50) string in first place, where gethistory takes an int consid.
			// The two wrappers look alike but differ in what their first argument is.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), devui, dtfrm, dtto);
			return ((ISingleResult<gethistory_tclResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETCOORDINATE_SEARCH_tcl")]
		public ISingleResult<GETCOORDINATE_SEARCH_tclResult> GETCOORDINATE_SEARCH_tcl([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SEARCH", DbType="VarChar(10)")] string sEARCH)
		{
			// The names, order and types are the same as in GETCOORDINATE_SEARCH, so a caller's
			// arguments can stay as they are when switching between the two. Only the procedure
			// and the row type differ.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, oRGID, sEARCH);
			return ((ISingleResult<GETCOORDINATE_SEARCH_tclResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETCOORDINATE_TCL")]
		public ISingleResult<GETCOORDINATE_TCLResult> GETCOORDINATE_TCL([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// Only ROLEID and ORGID are passed, without the DISTID that GETCOORDINATE and
			// GETCOORDINATE1 place between them.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, oRGID);
			return ((ISingleResult<GETCOORDINATE_TCLResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// CONS_ID is a VarChar(5) string, unlike the int consid used by gethistory and getcons.
		/// Callers must pass the id as text.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETPINGEDDATA")]
		public ISingleResult<GETPINGEDDATAResult> GETPINGEDDATA([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CONS_ID", DbType="VarChar(5)")] string cONS_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FROM", DbType="VarChar(20)")] string fROM, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TO", DbType="VarChar(20)")] string tO)
		{
			// The argument positions are CONS_ID 0, FROM 1 and TO 2. FROM and TO are VarChar(20)
			// strings sent as @FROM and @TO.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cONS_ID, fROM, tO);
			return ((ISingleResult<GETPINGEDDATAResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETPINGEDDATA_mail")]
		public ISingleResult<GETPINGEDDATA_mailResult> GETPINGEDDATA_mail([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FROM", DbType="VarChar(20)")] string fROM, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TO", DbType="VarChar(20)")] string tO)
		{
			// With no CONS_ID, FROM and TO move to positions 0 and 1. They are otherwise the same
			// VarChar(20) strings as in GETPINGEDDATA.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fROM, tO);
			return ((ISingleResult<GETPINGEDDATA_mailResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The DT parameter is a DateTime, so no string conversion takes place here. Any
		/// time-of-day part is sent along with the date.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DAILY_METER_REP")]
		public ISingleResult<DAILY_METER_REPResult> DAILY_METER_REP([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DT", DbType="DateTime")] System.Nullable<System.DateTime> dT)
		{
			// DT is converted to the database DateTime type, which stores time in steps of roughly
			// 3 milliseconds. Finer fractions are rounded before the procedure sees them.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dT);
			return ((ISingleResult<DAILY_METER_REPResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.com_resp_proc")]
		public ISingleResult<com_resp_procResult> com_resp_proc()
		{
			// The rows come back as com_resp_procResult objects, which the context does not track,
			// so changing their properties changes nothing in the database.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<com_resp_procResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.get_com_resp_det")]
		public ISingleResult<get_com_resp_detResult> get_com_resp_det([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			// id is sent as @id. Calling get_com_resp_det(null) sends an explicit NULL instead of
			// leaving the parameter out, so a default declared in the procedure does not take
			// effect.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<get_com_resp_detResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getalldata")]
		public ISingleResult<getalldataResult> getalldata()
		{
			// Wrapping this reader-backed sequence in a using block, or calling ToList on it,
			// frees the connection for the next command on this context.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<getalldataResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getresponse")]
		public ISingleResult<getresponseResult> getresponse([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string req_name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtfrm, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtto)
		{
			// consid is a VarChar(10) string here, unlike the int consid of getcons, gethistory
			// and getdownlink. The positions are consid 0, req_name 1, dtfrm 2 and dtto 3, all
			// sent under their C# names.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, req_name, dtfrm, dtto);
			return ((ISingleResult<getresponseResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.gettodayng_meter")]
		public ISingleResult<gettodayng_meterResult> gettodayng_meter([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> roleid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string orgid)
		{
			// roleid and orgid have no Name, so they go as @roleid and @orgid, as in getmeterdata.
			// gettodayng_meter1 adds DISTID as a third, explicitly named argument.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), roleid, orgid);
			return ((ISingleResult<gettodayng_meterResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DATABIND_DASH")]
		public ISingleResult<DATABIND_DASHResult> DATABIND_DASH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// The same two values as in gettodayng_meter, in the same order, but here they are
			// sent under the explicit names ROLEID and ORGID.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, oRGID);
			return ((ISingleResult<DATABIND_DASHResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The int arguments order and type are sent to the procedure as they are. Their meaning is
		/// decided by the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ordering_dashboard")]
		public ISingleResult<ordering_dashboardResult> ordering_dashboard([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> order, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// order and type have no Name, so they are sent as @order and @type, while ORGID is
			// named. ordering_dashboard1 keeps this order and appends distid.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), order, type, oRGID);
			return ((ISingleResult<ordering_dashboardResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The value parameter is VarChar(15) and the column parameter is an int, so the selection
		/// of column and the comparison are done inside the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.filtring_dashboard")]
		public ISingleResult<filtring_dashboardResult> filtring_dashboard([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> column, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string value, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// The positions are column 0, value 1 and oRGID 2. value is a string even when it
			// stands for a number, so 42 is passed as "42".
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), column, value, oRGID);
			return ((ISingleResult<filtring_dashboardResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETALERTNOTIFI")]
		public ISingleResult<GETALERTNOTIFIResult> GETALERTNOTIFI([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// ROLEID comes first, then ORGID, and both are named. GETALERTNOTIFI1 inserts distid
			// between them, and because it has no Name it is sent under its C# name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, oRGID);
			return ((ISingleResult<GETALERTNOTIFIResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PANALTY_CONS_DET")]
		public ISingleResult<PANALTY_CONS_DETResult> PANALTY_CONS_DET([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// PANALTY_CONS_DET1 places DISTID second. Moving a call from this wrapper to that one
			// means inserting an argument in the middle, not appending one at the end.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, oRGID);
			return ((ISingleResult<PANALTY_CONS_DETResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The "1" variants of the dashboard and coordinate procedures add a DISTID argument. The
		/// argument position differs between them: second for GETCOORDINATE1, last for
		/// filtring_dashboard1 and ordering_dashboard1.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETCOORDINATE1")]
		public ISingleResult<GETCOORDINATE1Result> GETCOORDINATE1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// The positions are rOLEID 0, dISTID 1 and oRGID 2, the same three named parameters in
			// the same order as GETCOORDINATE.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, dISTID, oRGID);
			return ((ISingleResult<GETCOORDINATE1Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETCOORDINATE_SEARCH1")]
		public ISingleResult<GETCOORDINATE_SEARCH1Result> GETCOORDINATE_SEARCH1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SEARCH", DbType="VarChar(10)")] string sEARCH)
		{
			// SEARCH comes last, after ORGID, as in GETCOORDINATE_SEARCH. With DISTID in second
			// place, the four positions run ROLEID, DISTID, ORGID, SEARCH.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, dISTID, oRGID, sEARCH);
			return ((ISingleResult<GETCOORDINATE_SEARCH1Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.filtring_dashboard1")]
		public ISingleResult<filtring_dashboard1Result> filtring_dashboard1([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> column, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string value, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> distid)
		{
			// distid is appended at position 3 and has no Name, so it goes as @distid, not as
			// @DISTID as in GETCOORDINATE1.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), column, value, oRGID, distid);
			return ((ISingleResult<filtring_dashboard1Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.gettodayng_meter1")]
		public ISingleResult<gettodayng_meter1Result> gettodayng_meter1([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> roleid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string orgid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID)
		{
			// roleid and orgid keep their unnamed lower-case form while DISTID is named, so one
			// call sends @roleid, @orgid and @DISTID.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), roleid, orgid, dISTID);
			return ((ISingleResult<gettodayng_meter1Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PANALTY_CONS_DET1")]
		public ISingleResult<PANALTY_CONS_DET1Result> PANALTY_CONS_DET1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// A null dISTID is sent as NULL, and which rows NULL selects is up to the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, dISTID, oRGID);
			return ((ISingleResult<PANALTY_CONS_DET1Result>)(result.ReturnValue));
		}
		
		/// <summary>
		/// reportchart is an int flag passed through to the procedure, while pincode is a
		/// VarChar(6) string. The same parameter pattern is used by getMONTHLYcons.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getWEEKLYcons")]
		public ISingleResult<getWEEKLYconsResult> getWEEKLYcons([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> stdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> eddate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string pincode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> reportchart)
		{
			// The five arguments are sent under their C# names in the order consid, stdate,
			// eddate, pincode, reportchart. The dates go as DateTime values, so no string
			// formatting is needed, unlike the VarChar ranges of getcons.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, stdate, eddate, pincode, reportchart);
			return ((ISingleResult<getWEEKLYconsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getMONTHLYcons")]
		public ISingleResult<getMONTHLYconsResult> getMONTHLYcons([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> stdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> eddate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string pincode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> reportchart)
		{
			// The signature is identical to getWEEKLYcons, so a call can switch between the two
			// without changing its arguments. Each returns its own row type.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, stdate, eddate, pincode, reportchart);
			return ((ISingleResult<getMONTHLYconsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TodayNG_mail")]
		public ISingleResult<TodayNG_mailResult> TodayNG_mail([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dt)
		{
			// The single DateTime has the same shape as in DAILY_METER_REP, but it is sent as @dt
			// in lower case, where that procedure receives @DT.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dt);
			return ((ISingleResult<TodayNG_mailResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getcumlative_report")]
		public ISingleResult<getcumlative_reportResult> getcumlative_report([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> stdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string pincode)
		{
			// The order is consid, stdate, pincode. EDICumlative_report takes the same three
			// parameters with the same types.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, stdate, pincode);
			return ((ISingleResult<getcumlative_reportResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.METERCOUNT1")]
		public ISingleResult<METERCOUNT1Result> METERCOUNT1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="COUNTER", DbType="Int")] System.Nullable<int> cOUNTER, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// COUNTER is an int passed through unchanged. METERCOUNT takes the same three named
			// parameters in the same order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cOUNTER, dISTID, oRGID);
			return ((ISingleResult<METERCOUNT1Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.datagap")]
		public ISingleResult<datagapResult> datagap([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string pincode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> stdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> eddate)
		{
			// pincode comes first here, before the two dates, while getavgcons and getrechrep put
			// consid and pincode first. Argument order differs between these date-range reports
			// even where the names match.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pincode, stdate, eddate);
			return ((ISingleResult<datagapResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getrechrep")]
		public ISingleResult<getrechrepResult> getrechrep([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string pincode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> stdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> eddate)
		{
			// The positions are consid 0, pincode 1, stdate 2 and eddate 3. emidedrep uses the
			// same names and order but takes string dates.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, pincode, stdate, eddate);
			return ((ISingleResult<getrechrepResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike getrechrep, this procedure takes its start and end dates as VarChar(20) strings,
		/// not DateTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.emidedrep")]
		public ISingleResult<emidedrepResult> emidedrep([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string pincode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string stdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string eddate)
		{
			// stdate and eddate reach the procedure as text, so a DateTime must first be formatted
			// by the caller into a form the procedure accepts.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, pincode, stdate, eddate);
			return ((ISingleResult<emidedrepResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.bill_report")]
		public ISingleResult<bill_reportResult> bill_report([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dtfrom)
		{
			// One consid string and one DateTime, dtfrom, are passed. No second date goes to the
			// procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, dtfrom);
			return ((ISingleResult<bill_reportResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PostData_API")]
		public ISingleResult<PostData_APIResult> PostData_API([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string dtstart, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string dtend)
		{
			// dtstart and dtend are VarChar(30) strings sent as @dtstart and @dtend. Passing null
			// for either one sends NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dtstart, dtend);
			return ((ISingleResult<PostData_APIResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.emi_sc")]
		public ISingleResult<emi_scResult> emi_sc([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string bpno)
		{
			// bpno is sent as @bpno. emi_sc2, getedidata and ReplaceMeter_det take the same single
			// VarChar(20) argument.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bpno);
			return ((ISingleResult<emi_scResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getedidata")]
		public ISingleResult<getedidataResult> getedidata([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string bpno)
		{
			// The argument is the same as for emi_sc; only the procedure name and the row type
			// differ.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bpno);
			return ((ISingleResult<getedidataResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.edireport")]
		public ISingleResult<edireportResult> edireport([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtfrm, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtto)
		{
			// An int consid comes first, then the VarChar(15) dtfrm and dtto, the same shape as
			// getcons and gethistory.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, dtfrm, dtto);
			return ((ISingleResult<edireportResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getpendency")]
		public ISingleResult<getpendencyResult> getpendency()
		{
			// The result keeps its reader open until it is enumerated. Calling another wrapper
			// before reading this sequence makes that second command fail on a connection without
			// multiple active result sets.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<getpendencyResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The five parameters must be supplied in this order: ROLEID, CONSID, ALERTNAME, ORGID,
		/// PINCODE.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETALERTDATA")]
		public ISingleResult<GETALERTDATAResult> GETALERTDATA([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CONSID", DbType="VarChar(10)")] string cONSID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ALERTNAME", DbType="VarChar(30)")] string aLERTNAME, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PINCODE", DbType="VarChar(6)")] string pINCODE)
		{
			// cONSID, aLERTNAME, oRGID and pINCODE are all strings, so the compiler cannot catch
			// two of them being swapped in a call. Each value would then be sent under the wrong
			// name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, cONSID, aLERTNAME, oRGID, pINCODE);
			return ((ISingleResult<GETALERTDATAResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ordering_dashboard1")]
		public ISingleResult<ordering_dashboard1Result> ordering_dashboard1([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> order, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> distid)
		{
			// distid goes last as @distid. The first three arguments are those of
			// ordering_dashboard.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), order, type, oRGID, distid);
			return ((ISingleResult<ordering_dashboard1Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EDICumlative_report")]
		public ISingleResult<EDICumlative_reportResult> EDICumlative_report([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> stdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string pincode)
		{
			// stdate is a DateTime, so DateTime.MinValue falls outside the database DateTime range
			// and makes the call throw. Pass null instead when there is no start.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, stdate, pincode);
			return ((ISingleResult<EDICumlative_reportResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// In this procedure pincode is an int, while most others take it as VarChar(6). Any
		/// leading zero is lost when the value is held as an int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.filtring_dashboard2")]
		public ISingleResult<filtring_dashboard2Result> filtring_dashboard2([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pincode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// The positions are pincode 0 and oRGID 1. getAreaNetworkDashData takes the same pair
			// with the same types and names.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pincode, oRGID);
			return ((ISingleResult<filtring_dashboard2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetRechargeStatus")]
		public ISingleResult<GetRechargeStatusResult> GetRechargeStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> distid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// distid has no Name and is sent as @distid, while its neighbours go as @ROLEID and
			// @ORGID. GetComlaintStatus, GetTDPDStatus and GETALERTNOTIFI1 share this exact mix.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, distid, oRGID);
			return ((ISingleResult<GetRechargeStatusResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getAreaNetworkDashData")]
		public ISingleResult<getAreaNetworkDashDataResult> getAreaNetworkDashData([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pincode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pincode, oRGID);
			return ((ISingleResult<getAreaNetworkDashDataResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetRechargeDescription")]
		public ISingleResult<GetRechargeDescriptionResult> GetRechargeDescription([global::System.Data.Linq.Mapping.ParameterAttribute(Name="COMMAND", DbType="VarChar(20)")] string cOMMAND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// The four named parameters come in the order COMMAND, ROLEID, DISTID, ORGID.
			// GetComplaintDescription, GetTDPDDescription and GETALERTDESC1 use the same order and
			// the same names.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cOMMAND, rOLEID, dISTID, oRGID);
			return ((ISingleResult<GetRechargeDescriptionResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.edisummary_report")]
		public ISingleResult<edisummary_reportResult> edisummary_report([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string pincode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtfrm, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtto)
		{
			// pincode comes first, then consid as a VarChar(20) string, then the VarChar(15)
			// range. recon_report has this exact shape.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pincode, consid, dtfrm, dtto);
			return ((ISingleResult<edisummary_reportResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.gethistory")]
		public ISingleResult<gethistoryResult> gethistory([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtfrm, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtto)
		{
			// consid is an int here. A caller that holds the id as text, as GETPINGEDDATA expects,
			// has to parse it first, and text that is not a number cannot be sent through this
			// wrapper.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, dtfrm, dtto);
			return ((ISingleResult<gethistoryResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetComlaintStatus")]
		public ISingleResult<GetComlaintStatusResult> GetComlaintStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> distid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, distid, oRGID);
			return ((ISingleResult<GetComlaintStatusResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetComplaintDescription")]
		public ISingleResult<GetComplaintDescriptionResult> GetComplaintDescription([global::System.Data.Linq.Mapping.ParameterAttribute(Name="COMMAND", DbType="VarChar(20)")] string cOMMAND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cOMMAND, rOLEID, dISTID, oRGID);
			return ((ISingleResult<GetComplaintDescriptionResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Both the consumer id and the status are nullable ints. Passing null sends NULL to the
		/// procedure, not a default value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.updateConsumerStatus")]
		public ISingleResult<updateConsumerStatusResult> updateConsumerStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConsumerId", DbType="Int")] System.Nullable<int> consumerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Int")] System.Nullable<int> status)
		{
			// Rows the procedure changes are outside the context's change tracking. SubmitChanges
			// neither sends nor waits for them, and objects already read from the tables keep
			// their old values until they are refreshed.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consumerId, status);
			return ((ISingleResult<updateConsumerStatusResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.fetchConsumerForWatertaping")]
		public ISingleResult<fetchConsumerForWatertapingResult> fetchConsumerForWatertaping()
		{
			// The rows arrive as result objects with no change tracking. Editing them does not
			// write anything back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<fetchConsumerForWatertapingResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The TapingStatus int is passed as given, and BPNO is matched as a VarChar(20) string.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsWaterTapingStatus")]
		public ISingleResult<InsWaterTapingStatusResult> InsWaterTapingStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BPNO", DbType="VarChar(20)")] string bPNO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TapingStatus", DbType="Int")] System.Nullable<int> tapingStatus)
		{
			// The positions are bPNO 0 and tapingStatus 1. Both are named, so the values go as
			// @BPNO and @TapingStatus.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bPNO, tapingStatus);
			return ((ISingleResult<InsWaterTapingStatusResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.emi_sc2")]
		public ISingleResult<emi_sc2Result> emi_sc2([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string bpno)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bpno);
			return ((ISingleResult<emi_sc2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTDPDDescription")]
		public ISingleResult<GetTDPDDescriptionResult> GetTDPDDescription([global::System.Data.Linq.Mapping.ParameterAttribute(Name="COMMAND", DbType="VarChar(20)")] string cOMMAND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cOMMAND, rOLEID, dISTID, oRGID);
			return ((ISingleResult<GetTDPDDescriptionResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETMETERSTATUS1")]
		public ISingleResult<GETMETERSTATUS1Result> GETMETERSTATUS1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// The three named arguments come in the order ROLEID, DISTID, ORGID, the same as in
			// GETMETERSTATUS. The _DATEWISE and _REPORTING forms add two range strings after them.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, dISTID, oRGID);
			return ((ISingleResult<GETMETERSTATUS1Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Search_getmeterdata")]
		public ISingleResult<Search_getmeterdataResult> Search_getmeterdata([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> roleid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string orgid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Search", DbType="VarChar(50)")] string search)
		{
			// roleid and orgid go under their lower-case C# names while Search is named. This is
			// the getmeterdata pair plus a third argument of up to VarChar(50).
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), roleid, orgid, search);
			return ((ISingleResult<Search_getmeterdataResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.databind_dash_LANRETOR")]
		public ISingleResult<databind_dash_LANRETORResult> databind_dash_LANRETOR()
		{
			// No arguments are passed, unlike DATABIND_DASH and DATABIND_DASH1, so the caller has
			// nothing here with which to narrow the rows.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<databind_dash_LANRETORResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.consumer_search")]
		public ISingleResult<consumer_searchResult> consumer_search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Search", DbType="VarChar(50)")] string search)
		{
			// search is the only argument and is sent as @Search. A null search sends NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), search);
			return ((ISingleResult<consumer_searchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getTDPDconsumer")]
		public ISingleResult<getTDPDconsumerResult> getTDPDconsumer()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<getTDPDconsumerResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The parameter names here use underscores (DIST_ID, STDATE, ENDDATE), which differ from
		/// the DISTID names used by the other procedures. The Name values must match the procedure
		/// exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CONSOLIDATE_DAILY_CONS_REP")]
		public ISingleResult<CONSOLIDATE_DAILY_CONS_REPResult> CONSOLIDATE_DAILY_CONS_REP([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DIST_ID", DbType="Int")] System.Nullable<int> dIST_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PINCODE", DbType="VarChar(6)")] string pINCODE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="STDATE", DbType="DateTime")] System.Nullable<System.DateTime> sTDATE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ENDDATE", DbType="DateTime")] System.Nullable<System.DateTime> eNDDATE)
		{
			// The positions are dIST_ID 0, pINCODE 1, sTDATE 2 and eNDDATE 3. The two bounds are
			// DateTime values and need no string formatting.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dIST_ID, pINCODE, sTDATE, eNDDATE);
			return ((ISingleResult<CONSOLIDATE_DAILY_CONS_REPResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETCOORDINATE")]
		public ISingleResult<GETCOORDINATEResult> GETCOORDINATE([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, dISTID, oRGID);
			return ((ISingleResult<GETCOORDINATEResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETMETERSTATUS")]
		public ISingleResult<GETMETERSTATUSResult> GETMETERSTATUS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, dISTID, oRGID);
			return ((ISingleResult<GETMETERSTATUSResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DATABIND_DASH1")]
		public ISingleResult<DATABIND_DASH1Result> DATABIND_DASH1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// Compared with DATABIND_DASH, DISTID is added between ROLEID and ORGID.
			// Search_DATABIND_DASH1 then appends Search after ORGID.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, dISTID, oRGID);
			return ((ISingleResult<DATABIND_DASH1Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Search_DATABIND_DASH1")]
		public ISingleResult<Search_DATABIND_DASH1Result> Search_DATABIND_DASH1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Search", DbType="VarChar(50)")] string search)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, dISTID, oRGID, search);
			return ((ISingleResult<Search_DATABIND_DASH1Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ReplaceMeter_det")]
		public ISingleResult<ReplaceMeter_detResult> ReplaceMeter_det([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string bpno)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bpno);
			return ((ISingleResult<ReplaceMeter_detResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTDPDStatus")]
		public ISingleResult<GetTDPDStatusResult> GetTDPDStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> distid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, distid, oRGID);
			return ((ISingleResult<GetTDPDStatusResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMeterRepDeta")]
		public ISingleResult<GetMeterRepDetaResult> GetMeterRepDeta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="COMMAND", DbType="VarChar(20)")] string cOMMAND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID)
		{
			// Only COMMAND and DISTID are passed, with no ROLEID or ORGID. GetTYPEDescription
			// takes the same two named parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cOMMAND, dISTID);
			return ((ISingleResult<GetMeterRepDetaResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCustTypeStatus")]
		public ISingleResult<GetCustTypeStatusResult> GetCustTypeStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> distid)
		{
			// ROLEID is named but distid is not, so the call sends @ROLEID and @distid and no
			// ORGID.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, distid);
			return ((ISingleResult<GetCustTypeStatusResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getReplaceMeterconsumer")]
		public ISingleResult<getReplaceMeterconsumerResult> getReplaceMeterconsumer()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<getReplaceMeterconsumerResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTYPEDescription")]
		public ISingleResult<GetTYPEDescriptionResult> GetTYPEDescription([global::System.Data.Linq.Mapping.ParameterAttribute(Name="COMMAND", DbType="VarChar(20)")] string cOMMAND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cOMMAND, dISTID);
			return ((ISingleResult<GetTYPEDescriptionResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.METERCOUNT")]
		public ISingleResult<METERCOUNTResult> METERCOUNT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="COUNTER", DbType="Int")] System.Nullable<int> cOUNTER, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cOUNTER, dISTID, oRGID);
			return ((ISingleResult<METERCOUNTResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETALERTDESC1")]
		public ISingleResult<GETALERTDESC1Result> GETALERTDESC1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="COMMAND", DbType="VarChar(20)")] string cOMMAND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// This is GETALERTDESC with DISTID added third, between ROLEID and ORGID.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cOMMAND, rOLEID, dISTID, oRGID);
			return ((ISingleResult<GETALERTDESC1Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.get_datalog_report")]
		public ISingleResult<get_datalog_reportResult> get_datalog_report([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> cons_id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string from, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string to)
		{
			// cons_id is an int, while from and to are VarChar(20) strings. They are sent as
			// @cons_id, @from and @to.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cons_id, from, to);
			return ((ISingleResult<get_datalog_reportResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.meter_issue_descr")]
		public ISingleResult<meter_issue_descrResult> meter_issue_descr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="COUNTER", DbType="Int")] System.Nullable<int> cOUNTER, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// COUNTER, DISTID and ORGID are the same three parameters, in the same order, as in
			// METERCOUNT and METERCOUNT1.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cOUNTER, dISTID, oRGID);
			return ((ISingleResult<meter_issue_descrResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.recon_report")]
		public ISingleResult<recon_reportResult> recon_report([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string pincode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtfrm, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtto)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pincode, consid, dtfrm, dtto);
			return ((ISingleResult<recon_reportResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The DATEWISE and REPORTING variants take their date range as VarChar(30) strings in
		/// DTFROM and DTTO. Those strings are appended after ORGID, in that order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETMETERSTATUS_DATEWISE")]
		public ISingleResult<GETMETERSTATUS_DATEWISEResult> GETMETERSTATUS_DATEWISE([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DTFROM", DbType="VarChar(30)")] string dTFROM, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DTTO", DbType="VarChar(30)")] string dTTO)
		{
			// The positions run from 0 to 4: rOLEID, dISTID, oRGID, dTFROM, dTTO. dTFROM and dTTO
			// are both strings, so a call that swaps them compiles.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, dISTID, oRGID, dTFROM, dTTO);
			return ((ISingleResult<GETMETERSTATUS_DATEWISEResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.METERCOUNT_DATEWISE")]
		public ISingleResult<METERCOUNT_DATEWISEResult> METERCOUNT_DATEWISE([global::System.Data.Linq.Mapping.ParameterAttribute(Name="COUNTER", DbType="Int")] System.Nullable<int> cOUNTER, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DTFROM", DbType="VarChar(30)")] string dTFROM, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DTTO", DbType="VarChar(30)")] string dTTO)
		{
			// COUNTER takes ROLEID's place at position 0. The other four arguments match
			// GETMETERSTATUS_DATEWISE.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cOUNTER, dISTID, oRGID, dTFROM, dTTO);
			return ((ISingleResult<METERCOUNT_DATEWISEResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETMETERSTATUS_REPORTING")]
		public ISingleResult<GETMETERSTATUS_REPORTINGResult> GETMETERSTATUS_REPORTING([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DTFROM", DbType="VarChar(30)")] string dTFROM, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DTTO", DbType="VarChar(30)")] string dTTO)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, dISTID, oRGID, dTFROM, dTTO);
			return ((ISingleResult<GETMETERSTATUS_REPORTINGResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.METERCOUNT_REPORT")]
		public ISingleResult<METERCOUNT_REPORTResult> METERCOUNT_REPORT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="COUNTER", DbType="Int")] System.Nullable<int> cOUNTER, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DTFROM", DbType="VarChar(30)")] string dTFROM, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DTTO", DbType="VarChar(30)")] string dTTO)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cOUNTER, dISTID, oRGID, dTFROM, dTTO);
			return ((ISingleResult<METERCOUNT_REPORTResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.non_reporting_meter")]
		public ISingleResult<non_reporting_meterResult> non_reporting_meter([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> distid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string from, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string to)
		{
			// distid, from and to have no Name and go as @distid, @from and @to. The range strings
			// are VarChar(30), wider than the VarChar(20) from and to of get_datalog_report.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), distid, from, to);
			return ((ISingleResult<non_reporting_meterResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.NETWORK_METER_COUNT")]
		public ISingleResult<NETWORK_METER_COUNTResult> NETWORK_METER_COUNT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID)
		{
			// DISTID is the only argument. NETWORK_METER_DETAILS takes it plus CNTR.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dISTID);
			return ((ISingleResult<NETWORK_METER_COUNTResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.NETWORK_METER_DETAILS")]
		public ISingleResult<NETWORK_METER_DETAILSResult> NETWORK_METER_DETAILS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CNTR", DbType="Int")] System.Nullable<int> cNTR)
		{
			// The positions are dISTID 0 and cNTR 1. Both are named, and both are nullable ints.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dISTID, cNTR);
			return ((ISingleResult<NETWORK_METER_DETAILSResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Here FROM and TO are DateTime values, while other range procedures take strings. Pass
		/// DateTime? here, not formatted text.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.zero_cons_report")]
		public ISingleResult<zero_cons_reportResult> zero_cons_report([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FROM", DbType="DateTime")] System.Nullable<System.DateTime> fROM, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TO", DbType="DateTime")] System.Nullable<System.DateTime> tO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PINCODE", DbType="VarChar(6)")] string pINCODE)
		{
			// The positions are dISTID 0, oRGID 1, fROM 2, tO 3 and pINCODE 4. oRGID and pINCODE
			// are both strings, and fROM and tO are both DateTime, so a swap within either pair
			// compiles.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dISTID, oRGID, fROM, tO, pINCODE);
			return ((ISingleResult<zero_cons_reportResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Both distid and pincode are ints here, while the range bounds are VarChar(30) strings.
		/// cons_id is the last parameter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.recharge_reconcilation")]
		public ISingleResult<recharge_reconcilationResult> recharge_reconcilation([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> distid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pincode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string dtfrom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string dtto, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> cons_id)
		{
			// distid, pincode and cons_id are all nullable ints, so passing them in a different
			// order still compiles but sends each value under another's name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), distid, pincode, dtfrom, dtto, cons_id);
			return ((ISingleResult<recharge_reconcilationResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.userwise_comp_reso")]
		public ISingleResult<userwise_comp_resoResult> userwise_comp_reso([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> uid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string from, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string to)
		{
			// uid is sent as @uid, with from and to as VarChar(30) strings.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uid, from, to);
			return ((ISingleResult<userwise_comp_resoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getavgcons")]
		public ISingleResult<getavgconsResult> getavgcons([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string pincode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> stdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> eddate)
		{
			// The names and order are the same as in getrechrep: consid, pincode, stdate, eddate.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, pincode, stdate, eddate);
			return ((ISingleResult<getavgconsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prep_bill")]
		public ISingleResult<prep_billResult> prep_bill([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> distid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string dtfrom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string dtto)
		{
			// distid comes first, then the two VarChar(30) range strings dtfrom and dtto. None of
			// the three is named.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), distid, dtfrom, dtto);
			return ((ISingleResult<prep_billResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GETALERTNOTIFI1")]
		public ISingleResult<GETALERTNOTIFI1Result> GETALERTNOTIFI1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ROLEID", DbType="Int")] System.Nullable<int> rOLEID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> distid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rOLEID, distid, oRGID);
			return ((ISingleResult<GETALERTNOTIFI1Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.meter_issue_status")]
		public ISingleResult<meter_issue_statusResult> meter_issue_status([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DISTID", DbType="Int")] System.Nullable<int> dISTID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ORGID", DbType="VarChar(10)")] string oRGID)
		{
			// Only DISTID and ORGID are passed, and both are named.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dISTID, oRGID);
			return ((ISingleResult<meter_issue_statusResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// getdownlink and getuplink share the same parameter shape: an int consid and VarChar(15)
		/// date strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getdownlink")]
		public ISingleResult<getdownlinkResult> getdownlink([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtfrm, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtto)
		{
			// As in getcons, the first argument is an int consid, and a null consid sends NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, dtfrm, dtto);
			return ((ISingleResult<getdownlinkResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getuplink")]
		public ISingleResult<getuplinkResult> getuplink([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> consid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtfrm, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string dtto)
		{
			// Reading both getdownlink and getuplink for one consid takes two calls. Read the
			// first result fully, for example with ToList, before making the second, because each
			// result holds a reader until it has been read.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), consid, dtfrm, dtto);
			return ((ISingleResult<getuplinkResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
