using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace EltaRex.Shared.Protocol;

/// <summary>
/// Wire helpers for LAN / direct session connect: a per-descriptor direct-pair token compared in
/// constant time, and a list of "ip:port" candidate strings in attempt order (LAN first).
/// </summary>
public static class DirectConnect
{
    /// <summary>Per-descriptor direct-pair token minimum length (opaque, high-entropy shared secret).</summary>
    public const int MinTokenLength = 16;

    /// <summary>
    /// Generate a high-entropy per-descriptor direct-pair token. Opaque to the wire; both sides must
    /// present the same value (compared in constant time).
    /// </summary>
    public static string NewSessionToken()
    {
        // 32 random bytes encode to 43 base64url characters, well above MinTokenLength.
        Span<byte> buf = stackalloc byte[32];
        RandomNumberGenerator.Fill(buf);
        // Base64url without padding.
        return Convert.ToBase64String(buf).Replace('+', '-').Replace('/', '_').TrimEnd('=');
    }

    public static bool TokensMatch(string? expected, string? presented)
    {
        // Null or empty on either side never matches, so two empty tokens are not equal.
        if (string.IsNullOrEmpty(expected) || string.IsNullOrEmpty(presented))
            return false;
        // A short expected token is rejected even if it matches exactly.
        if (expected.Length < MinTokenLength)
            return false;

        var a = Encoding.UTF8.GetBytes(expected);
        var b = Encoding.UTF8.GetBytes(presented);
        // FixedTimeEquals returns false at once on a length mismatch; only same-length inputs are
        // compared in constant time.
        return CryptographicOperations.FixedTimeEquals(a, b);
    }

    /// <summary>
    /// Build the attempt-order candidate list: optional LAN ip:port first, then optional WAN
    /// ip:port. Each value is a trimmed IP literal + ":" + port. Invalid addresses / ports and
    /// duplicates are dropped.
    /// </summary>
    public static List<string> BuildCandidates(string? lanIp, int lanPort, string? wanIp, int wanPort)
    {
        var list = new List<string>();
        Add(list, lanIp, lanPort);
        Add(list, wanIp, wanPort);
        return list;
    }

    /// <summary>
    /// Parse one candidate string back to a dialable endpoint. Accepts "ip:port", split at the
    /// last colon. Port must be 1-65535.
    /// </summary>
    public static bool TryParseCandidate(string? candidate, out IPAddress address, out int port)
    {
        address = IPAddress.None;
        port = 0;
        if (string.IsNullOrWhiteSpace(candidate))
            return false;

        // Split at the last colon; a bracketless IPv6 address is left whole before it, e.g.
        // "fe80::1:443" gives host "fe80::1", port 443.
        var colon = candidate.LastIndexOf(':');
        // A leading colon (no host) or trailing colon (no port) is rejected.
        if (colon <= 0 || colon == candidate.Length - 1)
            return false;

        var host = candidate.Substring(0, colon).Trim();
        if (!IPAddress.TryParse(host, out var ip))
            return false;
        // Port 0 and anything above 65535 are rejected, matching what BuildCandidates accepts.
        if (!int.TryParse(candidate.Substring(colon + 1).Trim(), out var p) || p <= 0 || p > IPEndPoint.MaxPort)
            return false;

        address = ip;
        port = p;
        return true;
    }

    /// <summary>
    /// Silently drops bad input, so the list may have zero, one or two entries.
    /// </summary>
    private static void Add(List<string> list, string? ip, int port)
    {
        if (port <= 0 || port > IPEndPoint.MaxPort)
            return;
        if (string.IsNullOrWhiteSpace(ip))
            return;
        if (!IPAddress.TryParse(ip.Trim(), out _))
            return;

        var candidate = $"{ip.Trim()}:{port}";
        if (list.Contains(candidate))
            return;
        list.Add(candidate);
    }
}
