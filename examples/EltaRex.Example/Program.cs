// Runs a server and a client of the library in one process: TLS on loopback with a development
// certificate, then a Hello answered by an AuthResult and a ChatMessage echoed back.
using System.Net;
using System.Net.Sockets;
using EltaRex.Shared.Messages;
using EltaRex.Shared.Models;
using EltaRex.Shared.Protocol;
using EltaRex.Shared.Transport;

// The first command-line argument, if given, becomes the chat body the server echoes back;
// otherwise "hello" is sent.
var text = args.Length > 0 ? args[0] : "hello";
// A new folder under the temp directory for each run, so the certificate is created fresh and the
// whole folder can be deleted at the end.
var folder = Path.Combine(Path.GetTempPath(), $"eltarex-example-{Guid.NewGuid():N}");
// The same certificate serves the server side and supplies the thumbprint that the client pins.
using var cert = DevCertificate.LoadOrCreate(Path.Combine(folder, "dev.pfx"), "example");

// Port 0 lets the OS pick a free port, which the client reads back from LocalEndpoint.
var listener = new TcpListener(IPAddress.Loopback, 0);
listener.Start();

// The server runs on the thread pool so the client below can connect to it in the same process. It
// accepts only one connection.
var server = Task.Run(async () =>
{
    using var socket = await listener.AcceptTcpClientAsync();
    await using var connection = new MessageConnection(await TlsHelper.AuthenticateServerAsync(socket.GetStream(), cert));
    // The loop ends when ReceiveAsync returns null, which happens after the client's using block
    // closes its connection.
    while (await connection.ReceiveAsync() is { } frame)
    {
        if (frame.Type == MessageType.Hello)
        {
            var hello = ControlSerializer.Deserialize<Hello>(frame);
            Console.WriteLine($"server received Hello: {hello.Role} {hello.ClientVersion}");
            // Replies to any Hello with success, whatever it contains.
            await connection.SendAsync(new AuthResult { Success = true });
        }
        else if (frame.Type == MessageType.ChatMessage)
        {
            var chat = ControlSerializer.Deserialize<ChatMessage>(frame);
            Console.WriteLine($"server received ChatMessage: {chat.Body}");
            // Echoes the body under the incoming frame's session id, which answers the client's
            // second ReceiveAsync.
            await connection.SendAsync(new ChatMessage { SessionId = chat.SessionId, Sender = "server", Body = chat.Body }, frame.SessionId);
        }
    }
});

using (var client = new TcpClient())
{
    await client.ConnectAsync(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
    // With devAcceptAnyCert false and the certificate's thumbprint given, the client accepts only
    // this pinned certificate.
    var tls = await TlsHelper.AuthenticateClientAsync(client.GetStream(), "localhost", devAcceptAnyCert: false, cert.Thumbprint);
    await using var connection = new MessageConnection(tls);

    await connection.SendAsync(new Hello { Role = EndpointRole.Technician, ClientVersion = "example" });
    // The ! relies on the server answering before it closes; reading .Value of a null result would
    // throw.
    var auth = ControlSerializer.Deserialize<AuthResult>((await connection.ReceiveAsync())!.Value);
    Console.WriteLine($"client received AuthResult: Success={auth.Success}");

    var session = Guid.NewGuid();
    await connection.SendAsync(new ChatMessage { SessionId = session, Sender = "client", Body = text }, session);
    var echo = ControlSerializer.Deserialize<ChatMessage>((await connection.ReceiveAsync())!.Value);
    Console.WriteLine($"client received ChatMessage: {echo.Body}");
}

// The server task finishes once the client connection above is disposed; only then is the listener
// stopped and the folder removed.
await server;
listener.Stop();
Directory.Delete(folder, recursive: true);
