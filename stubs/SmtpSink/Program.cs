// SmtpSink: a stand-in, for this project only, for the outside SMTP hosts the mail pages send through
// (mail.mailer.example, mail.company.example, mail.mailhost.example, smtp.mailer.example, port 25).
// It accepts every message (AUTH PLAIN/LOGIN advertised, any user/password accepted, no TLS) and writes
// each one, as received, to a .eml file in MAIL_DIR (default /tmp/lora-mail) so that tests can read it.
// File names: <UTC timestamp>-<counter>.eml, so they sort in arrival order.
// Env: SMTP_PORT (default 25), MAIL_DIR (default /tmp/lora-mail). Listens on 127.0.0.1 only.
using System.Buffers;
using System.Net;
using System.Text;
using SmtpServer;
using SmtpServer.Authentication;
using SmtpServer.Protocol;
using SmtpServer.Storage;

int port = int.TryParse(Environment.GetEnvironmentVariable("SMTP_PORT"), out var p) ? p : 25;
string mailDir = Environment.GetEnvironmentVariable("MAIL_DIR") is { Length: > 0 } d ? d : "/tmp/lora-mail";
Directory.CreateDirectory(mailDir);

var options = new SmtpServerOptionsBuilder()
    .ServerName("smtp-sink.local")
    .Endpoint(e => e
        .Endpoint(new IPEndPoint(IPAddress.Loopback, port))
        .IsSecure(false)
        .AllowUnsecureAuthentication(true)   // advertise AUTH PLAIN LOGIN without TLS
        .AuthenticationRequired(false))      // a client that does not authenticate is accepted too
    .Build();

var services = new SmtpServer.ComponentModel.ServiceProvider();
services.Add(new AcceptAllAuthenticator());
services.Add(new EmlFileStore(mailDir));

var server = new SmtpServer.SmtpServer(options, services);
server.SessionFaulted += (_, e) => Console.Error.WriteLine($"session faulted: {e.Exception.Message}");

using var cts = new CancellationTokenSource();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; cts.Cancel(); };
AppDomain.CurrentDomain.ProcessExit += (_, _) => cts.Cancel();

Console.WriteLine($"SmtpSink listening on 127.0.0.1:{port}, writing messages to {mailDir}");
try { await server.StartAsync(cts.Token); }
catch (OperationCanceledException) { }
Console.WriteLine("SmtpSink stopped");

sealed class AcceptAllAuthenticator : IUserAuthenticator
{
    public Task<bool> AuthenticateAsync(ISessionContext context, string user, string password, CancellationToken cancellationToken)
    {
        Console.WriteLine($"AUTH accepted for user '{user}'");
        return Task.FromResult(true);
    }
}

sealed class EmlFileStore(string dir) : MessageStore
{
    static long counter;

    public override async Task<SmtpResponse> SaveAsync(ISessionContext context, IMessageTransaction transaction,
        ReadOnlySequence<byte> buffer, CancellationToken cancellationToken)
    {
        long n = Interlocked.Increment(ref counter);
        string name = $"{DateTime.UtcNow:yyyyMMdd'T'HHmmss'.'fffffff'Z'}-{n:D6}.eml";
        string path = Path.Combine(dir, name);
        string tmp = path + ".part";

        // Envelope (incl. Bcc recipients, which are not in the message headers) is recorded in two
        // extra header lines put in front of the message exactly as the client sent it.
        string from = transaction.From is { } f ? $"{f.User}@{f.Host}" : "";
        string to = string.Join(", ", transaction.To.Select(t => $"{t.User}@{t.Host}"));
        byte[] envelope = Encoding.ASCII.GetBytes($"X-Envelope-From: <{from}>\r\nX-Envelope-To: {to}\r\n");

        await using (var fs = new FileStream(tmp, FileMode.CreateNew, FileAccess.Write))
        {
            await fs.WriteAsync(envelope, cancellationToken);
            foreach (var segment in buffer)
                await fs.WriteAsync(segment, cancellationToken);
        }
        File.Move(tmp, path); // appears whole, never half-written
        Console.WriteLine($"message {n}: from <{from}> to {to}, {buffer.Length} bytes -> {path}");
        return SmtpResponse.Ok;
    }
}
