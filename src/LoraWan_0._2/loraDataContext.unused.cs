/*
 * Declares empty classes. The ones marked with TableAttribute name a dbo table but map no columns,
 * and the classes ending in Result carry no attributes and no members.
 */
namespace LoraWan_0._2
{
	// Tables and procedure results that loraDataContext names and no page reads or writes:
	// they only need to exist for the context to compile.
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.user_master")]
	public class user_master
	{
	}
	
	/// <summary>
	/// As with user_master, only the table name is mapped; with no ColumnAttribute members the
	/// class carries no column mappings.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RoleMaster")]
	public class RoleMaster
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.data")]
	public class data
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DeviceRechargeLog")]
	public class DeviceRechargeLog
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DeviceRechargeMaster")]
	public class DeviceRechargeMaster
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.emi_pay_tbl")]
	public class emi_pay_tbl
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.filter_column")]
	public class filter_column
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.f_c_value")]
	public class f_c_value
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Req_Resp_obdavio_tbl")]
	public class Req_Resp_obdavio_tbl
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Req_Resp_obdavio_tbl_error")]
	public class Req_Resp_obdavio_tbl_error
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.firmware_mail")]
	public class firmware_mail
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CSD")]
	public class CSD
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.consumer_PDTD_detail")]
	public class consumer_PDTD_detail
	{
	}
	
	/// <summary>
	/// Unlike the classes above, these carry no TableAttribute and so map to no table.
	/// </summary>
	public class databind_dash_LANRETORResult
	{
	}
	
	public class getTDPDconsumerResult
	{
	}
	
	public class CONSOLIDATE_DAILY_CONS_REPResult
	{
	}
	
	public class filtring_dashboard1Result
	{
	}
	
	public class gettodayng_meter1Result
	{
	}
	
	public class PANALTY_CONS_DET1Result
	{
	}
	
	public class getWEEKLYconsResult
	{
	}
	
	public class getMONTHLYconsResult
	{
	}
	
	public class TodayNG_mailResult
	{
	}
	
	/// <summary>
	/// Like the other result classes it has no members, so an instance carries no data.
	/// </summary>
	public class GETMETERSTATUS1Result
	{
	}
}
