using System;
using System.IO;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace EltaRex.Shared.Transport;

/// <summary>
/// Thin wrapper around <see cref="SslStream"/>. The server calls <see cref="AuthenticateServerAsync"/>
/// once per accepted TCP socket to upgrade it to TLS-1.2-or-higher with the provided certificate;
/// clients dial through <see cref="AuthenticateClientAsync"/>.
/// </summary>
public static class TlsHelper
{
    /// <summary>
    /// TLS 1.0 and 1.1 are never negotiated; a peer that supports neither 1.2 nor 1.3 fails the
    /// handshake.
    /// </summary>
    private const SslProtocols Protocols = SslProtocols.Tls12 | SslProtocols.Tls13;

    public static async Task<SslStream> AuthenticateServerAsync(Stream inner, X509Certificate2 serverCertificate, CancellationToken ct = default)
    {
        // The SslStream owns the inner stream, so disposing it also closes the socket stream.
        var ssl = new SslStream(inner, leaveInnerStreamOpen: false);
        var options = new SslServerAuthenticationOptions
        {
            ServerCertificate = serverCertificate,
            ClientCertificateRequired = false,
            EnabledSslProtocols = Protocols,
        };
        await ssl.AuthenticateAsServerAsync(options, ct).ConfigureAwait(false);
        return ssl;
    }

    /// <summary>
    /// Client-side TLS dial. <paramref name="devAcceptAnyCert"/> accepts untrusted chains;
    /// otherwise an untrusted peer is accepted only when its certificate thumbprint equals
    /// <paramref name="pinnedThumbprint"/> (hex, case-insensitive).
    /// </summary>
    public static async Task<SslStream> AuthenticateClientAsync(
        Stream inner,
        string targetHost,
        bool devAcceptAnyCert,
        string? pinnedThumbprint,
        CancellationToken ct = default)
    {
        // Checks run in order: a fully valid chain passes first, then the dev override, then the
        // pin.
        var ssl = new SslStream(inner, leaveInnerStreamOpen: false, (_, cert, _, errs) =>
        {
            if (errs == SslPolicyErrors.None) return true;
            if (devAcceptAnyCert) return true;
            // With no pin set, any chain or name error rejects the peer.
            if (string.IsNullOrWhiteSpace(pinnedThumbprint) || cert is null) return false;
            // Thumbprint is the SHA-1 hash as uppercase hex; the pin must be given in that form,
            // case aside.
            var thumb = new X509Certificate2(cert).Thumbprint;
            return string.Equals(thumb, pinnedThumbprint, StringComparison.OrdinalIgnoreCase);
        });

        var options = new SslClientAuthenticationOptions
        {
            TargetHost = targetHost,
            EnabledSslProtocols = Protocols,
        };
        await ssl.AuthenticateAsClientAsync(options, ct).ConfigureAwait(false);
        return ssl;
    }
}
