// ErpGateway: a stand-in, for this project only, for the ERP gateway
// http://erp-gateway.example:50000/RESTAdapter/CommissioningLoRa that LoraAPI.asmx (Upload_Commission_Q) posts to.
// It takes the posted { "RecordSet": [ { "BP_No", "Meter_No", ... }, ... ] } (the records of sendCommissioning_api)
// and answers { "Total_Record", "Success_Count", "Failed_Count" }: a record succeeds when BP_No and Meter_No are
// non-empty. An empty body (no records) counts 0. Env: ERP_PORT (default 50000).
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

string port = Environment.GetEnvironmentVariable("ERP_PORT") ?? "50000";
using var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Prefixes.Add($"http://erp-gateway.example:{port}/");
listener.Start();

while (true)
{
    var ctx = await listener.GetContextAsync();
    string body = await new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEndAsync();
    var records = body.Trim().Length > 0 ? JsonNode.Parse(body)!["RecordSet"]!.AsArray() : [];
    int total = records.Count;
    int ok = records.Count(r => $"{r!["BP_No"]}".Trim() != "" && $"{r!["Meter_No"]}".Trim() != "");
    string answer = JsonSerializer.Serialize(new { Total_Record = $"{total}", Success_Count = $"{ok}", Failed_Count = $"{total - ok}" });
    Console.WriteLine($"{body} -> {answer}");
    byte[] bytes = Encoding.UTF8.GetBytes(answer);
    ctx.Response.ContentType = "application/json";
    await ctx.Response.OutputStream.WriteAsync(bytes);
    ctx.Response.Close();
}
