// Stand-in for the Lorvazo service, which can't be had: a public server and a main server on localhost,
// https/wss with a self-signed certificate made at start (its PEM written to CertificateFile, for SSL_CERT_FILE),
// all state in memory.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using LorvazoServer;

var config = new ConfigurationBuilder().SetBasePath(AppContext.BaseDirectory).AddJsonFile("appsettings.json").AddCommandLine(args).Build();

using var key = RSA.Create(2048);
var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
var san = new SubjectAlternativeNameBuilder();
san.AddDnsName("localhost");
request.CertificateExtensions.Add(san.Build());
request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
using var made = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
var certificate = X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null);
string pem = config["CertificateFile"];
File.WriteAllText(pem, made.ExportCertificatePem());

WebApplication Host(int port)
{
    var builder = WebApplication.CreateSlimBuilder();
    builder.Configuration.AddConfiguration(config);
    builder.WebHost.ConfigureKestrel(k => k.ListenLocalhost(port, l => l.UseHttps(certificate)));
    var app = builder.Build();
    app.UseWebSockets();
    return app;
}

var publicServer = Host(int.Parse(config["PublicPort"]));
new PublicServer(config.GetSection("Public")).Map(publicServer);
var mainServer = Host(int.Parse(config["MainPort"]));
new MainServer(config.GetSection("Main")).Map(mainServer);
Console.WriteLine($"Lorvazo stand-in: public server https://localhost:{config["PublicPort"]}, main server https://localhost:{config["MainPort"]}, certificate {pem}");
await Task.WhenAll(publicServer.RunAsync(), mainServer.RunAsync());
