/*
 * Tests MessageConnection and TlsHelper over real loopback TCP sockets, with ConnectedPairAsync
 * returning both ends of one accepted connection. The tests check that concurrent sends are never
 * interleaved and that disposing a connection fails both a blocked send and the send queued behind
 * it. They also check that a development certificate is reloaded from its pfx and accepted only
 * when pinned or when any certificate is allowed.
 */
using System.Net;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using EltaRex.Shared.Messages;
using EltaRex.Shared.Protocol;
using EltaRex.Shared.Transport;

namespace EltaRex.Tests;

public class TransportTests
{
    [Fact]
    public async Task Concurrent_sends_arrive_whole_and_end_of_stream_gives_null()
    {
        var (a, b) = await ConnectedPairAsync();
        var sender = new MessageConnection(a);
        await using var receiver = new MessageConnection(b);
        // 50,000-character bodies make each frame large, so concurrent writes that were not kept
        // apart would show up as corrupted frames.
        var body = new string('x', 50_000);

        await Task.WhenAll(Enumerable.Range(0, 20).Select(i =>
            Task.Run(() => sender.SendAsync(new ChatMessage { Sender = $"{i}", Body = body }).AsTask())));

        var senders = new List<string>();
        for (var i = 0; i < 20; i++)
        {
            var frame = (await receiver.ReceiveAsync())!.Value;
            var chat = ControlSerializer.Deserialize<ChatMessage>(frame);
            Assert.Equal(body, chat.Body);
            senders.Add(chat.Sender);
        }
        // Arrival order between concurrent senders is not fixed, so only the sets of sender ids
        // are compared.
        Assert.Equal(Enumerable.Range(0, 20).Select(i => $"{i}").Order(), senders.Order());

        await sender.DisposeAsync();
        // Disposing a second time must not throw.
        await sender.DisposeAsync();
        // Once the sender is disposed, the receiver reads the end of the stream as null.
        Assert.Null(await receiver.ReceiveAsync());
    }

    [Fact]
    public async Task Disposing_fails_a_blocked_send_and_the_send_waiting_behind_it()
    {
        var (a, unread) = await ConnectedPairAsync();
        // The other end is never read, so the 15 MB frame fills the socket buffers and the first
        // send stays blocked.
        using var _ = unread;
        var sender = new MessageConnection(a);
        var big = new Frame(MessageType.ChatMessage, new byte[15_000_000]);

        // holder occupies the send path; waiting is queued behind it.
        var holder = sender.SendFrameAsync(big).AsTask();
        var waiting = sender.SendFrameAsync(big).AsTask();
        Assert.False(holder.IsCompleted);
        // Dispose must return within 10 seconds even though a send is stuck.
        await sender.DisposeAsync().AsTask().WaitAsync(TimeSpan.FromSeconds(10));

        // Gives both sends up to 10 seconds to finish before checking that both failed.
        await Task.WhenAny(Task.WhenAll(holder, waiting), Task.Delay(TimeSpan.FromSeconds(10)));
        Assert.True(holder.IsFaulted);
        Assert.True(waiting.IsFaulted);
    }

    [Fact]
    public async Task Dev_certificate_is_reused_and_pinned_clients_connect()
    {
        var pfx = Path.Combine(Path.GetTempPath(), $"eltarex-{Guid.NewGuid():N}", "dev.pfx");
        try
        {
            using var cert = DevCertificate.LoadOrCreate(pfx, "pw");
            // The second call finds the existing pfx and must load the same certificate, private
            // key included.
            using var again = DevCertificate.LoadOrCreate(pfx, "pw");
            Assert.Equal(cert.Thumbprint, again.Thumbprint);
            Assert.True(again.HasPrivateKey);

            // The pin is given in lower case and still matches, so thumbprints are compared
            // without regard to case.
            await HandshakeAsync(again, devAcceptAnyCert: false, cert.Thumbprint.ToLowerInvariant());
            await HandshakeAsync(again, devAcceptAnyCert: true, pinnedThumbprint: null);
            // A pin that differs from the server's thumbprint makes the client handshake fail.
            await Assert.ThrowsAsync<AuthenticationException>(() => HandshakeAsync(again, false, new string('0', 40)));
            // With neither a pin nor devAcceptAnyCert, the self-created certificate is refused.
            await Assert.ThrowsAsync<AuthenticationException>(() => HandshakeAsync(again, false, pinnedThumbprint: null));
        }
        finally
        {
            Directory.Delete(Path.GetDirectoryName(pfx)!, recursive: true);
        }
    }

    private static async Task HandshakeAsync(X509Certificate2 cert, bool devAcceptAnyCert, string? pinnedThumbprint)
    {
        var (serverSide, clientSide) = await ConnectedPairAsync();
        // The server handshake is started but not awaited, because each side waits on the other to
        // complete.
        var server = TlsHelper.AuthenticateServerAsync(serverSide, cert);
        try
        {
            await using var client = new MessageConnection(
                await TlsHelper.AuthenticateClientAsync(clientSide, "localhost", devAcceptAnyCert, pinnedThumbprint));
            await using var served = new MessageConnection(await server);
            await client.SendAsync(new Heartbeat { SentAtUnixMs = 7 });
            Assert.Equal(7, ControlSerializer.Deserialize<Heartbeat>((await served.ReceiveAsync())!.Value).SentAtUnixMs);
        }
        finally
        {
            clientSide.Dispose();
            serverSide.Dispose();
            // Closing both sockets first unblocks a server handshake left hanging. WhenAny then
            // waits for it to end without rethrowing its failure.
            await Task.WhenAny(server);
        }
    }

    private static async Task<(Stream, Stream)> ConnectedPairAsync()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            var client = new TcpClient();
            // Accept is started before connecting, so the pair is complete before the listener is
            // stopped in finally.
            var accept = listener.AcceptTcpClientAsync();
            await client.ConnectAsync(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            return ((await accept).GetStream(), client.GetStream());
        }
        finally
        {
            listener.Stop();
        }
    }
}
