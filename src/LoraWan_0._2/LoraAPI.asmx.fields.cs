/*
 * Gives LoraAPI a connection built from the loraConnectionString1 setting, plus command and table
 * fields that its methods share.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace LoraWan_0._2.DAL
{
}

namespace LoraWan_0._2
{
    public partial class LoraAPI
    {
        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["loraConnectionString1"].ToString());
        SqlCommand cmd;
        DataTable dt;
    }
}
