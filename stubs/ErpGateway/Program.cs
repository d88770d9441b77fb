// ErpGateway: a stand-in, for this project only, for the outside ERP gateway
// http://erp-gateway.example:50000/RESTAdapter/CommissioningLoRa that LoraAPI.asmx.cs (Upload_Commission_Q) posts to.
// It takes the posted { "RecordSet": [ {column: "string", ...}, ... ] } and answers
//   { "Total_Record": "<records>", "Success_Count": "<complete records>", "Failed_Count": "<the rest>" }
// counted from the body. A record is complete when it carries a non-empty BP number and a non-empty meter
// number (the two things a commissioning links: consumer.bpno and meter_master.serial); column names are matched
// loosely (case, '_' and spaces ignored; see the alias lists). ERP_REQUIRED_FIELDS="Col1,Col2" replaces that rule
// with exact column names. An empty body (the code posts "" when the procedure returns no rows) counts 0 records.
// Env: ERP_PORT (default 50000). Listens on 127.0.0.1 only. A request without an Authorization header gets 401.
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

int port = int.TryParse(Environment.GetEnvironmentVariable("ERP_PORT"), out var p) ? p : 50000;
string[]? exactFields = Environment.GetEnvironmentVariable("ERP_REQUIRED_FIELDS")?
    .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
string[][] aliasGroups =
[
    ["bpno", "bpnumber", "bp", "businesspartner", "businesspartnerno", "businesspartnernumber"],
    ["meterno", "meternumber", "meter", "serial", "serialno", "serialnumber", "meterserial", "meterserialno", "meterserialnumber"],
];

static string Norm(string s) => new string(s.Where(char.IsLetterOrDigit).Select(char.ToLowerInvariant).ToArray());
static bool NonEmpty(JsonNode? v) => v is not null && v.ToString().Trim().Length > 0;

bool Complete(JsonNode? record)
{
    if (record is not JsonObject obj) return false;
    if (exactFields is { Length: > 0 })
        return exactFields.All(f => obj.TryGetPropertyValue(f, out var v) && NonEmpty(v));
    return aliasGroups.All(group => obj.Any(kv => group.Contains(Norm(kv.Key)) && NonEmpty(kv.Value)));
}

using var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"ErpGateway listening on http://127.0.0.1:{port}/RESTAdapter/CommissioningLoRa");

while (true)
{
    var ctx = await listener.GetContextAsync();
    var (req, res) = (ctx.Request, ctx.Response);
    int status = 200;
    string answer;
    if (req.Url?.AbsolutePath.TrimEnd('/') != "/RESTAdapter/CommissioningLoRa")
        (status, answer) = (404, "{\"error\":\"not found\"}");
    else if (req.HttpMethod != "POST")
        (status, answer) = (405, "{\"error\":\"POST only\"}");
    else if (string.IsNullOrEmpty(req.Headers["Authorization"]))
        (status, answer) = (401, "{\"error\":\"Authorization required\"}");
    else
    {
        string body = await new StreamReader(req.InputStream, Encoding.UTF8).ReadToEndAsync();
        JsonArray records = [];
        string? error = null;
        try
        {
            if (body.Trim().Length > 0 && JsonNode.Parse(body)?["RecordSet"] is JsonArray rs) records = rs;
        }
        catch (JsonException e) { error = e.Message; }
        int total = records.Count, ok = records.Count(Complete);
        (status, answer) = error is not null
            ? (400, JsonSerializer.Serialize(new { error = "invalid JSON: " + error }))
            : (200, JsonSerializer.Serialize(new Dictionary<string, string>
              {
                  ["Total_Record"] = total.ToString(),
                  ["Success_Count"] = ok.ToString(),
                  ["Failed_Count"] = (total - ok).ToString(),
              }));
    }
    Console.WriteLine($"{req.HttpMethod} {req.Url?.AbsolutePath} -> {status} {answer}");
    byte[] bytes = Encoding.UTF8.GetBytes(answer);
    res.StatusCode = status;
    res.ContentType = "application/json";
    res.ContentLength64 = bytes.Length;
    await res.OutputStream.WriteAsync(bytes);
    res.Close();
}
