/*
 * Pins down the DirectConnect helpers and relay routing. Session tokens must be at least 16
 * characters long and exactly equal to match. Candidate lists put the LAN address first, drop
 * duplicates and invalid entries, and parse back into an address and port. MessageRouting relays
 * exactly the listed session message types and nothing else.
 */
using System.Net;
using EltaRex.Shared.Protocol;

namespace EltaRex.Tests;

public class ProtocolTests
{
    [Fact]
    public void Session_tokens_match_only_themselves_and_only_at_16_chars()
    {
        var token = DirectConnect.NewSessionToken();
        Assert.True(token.Length >= DirectConnect.MinTokenLength);
        Assert.True(DirectConnect.TokensMatch(token, token));
        Assert.False(DirectConnect.TokensMatch(token, DirectConnect.NewSessionToken()));
        // A token one character shorter is rejected, so a prefix never matches.
        Assert.False(DirectConnect.TokensMatch(token, token[..^1]));
        Assert.False(DirectConnect.TokensMatch(token, null));
        // Two empty strings are equal but below the minimum length, so they do not match.
        Assert.False(DirectConnect.TokensMatch("", ""));
        // Sixteen equal characters match while fifteen do not, which puts the length threshold at
        // 16.
        Assert.True(DirectConnect.TokensMatch(new string('a', 16), new string('a', 16)));
        Assert.False(DirectConnect.TokensMatch(new string('a', 15), new string('a', 15)));
    }

    [Fact]
    public void Candidates_come_lan_first_deduplicated_and_parse_back()
    {
        // Surrounding whitespace on the LAN address is trimmed, and the LAN candidate comes before
        // the public one.
        Assert.Equal(new[] { "192.168.1.5:4000", "203.0.113.9:4001" },
            DirectConnect.BuildCandidates(" 192.168.1.5 ", 4000, "203.0.113.9", 4001));
        // The same address and port on both sides yields a single entry.
        Assert.Equal(new[] { "10.0.0.2:5000" }, DirectConnect.BuildCandidates("10.0.0.2", 5000, "10.0.0.2", 5000));
        // The unparseable LAN address is dropped, and port 0 drops the public entry, leaving
        // nothing.
        Assert.Empty(DirectConnect.BuildCandidates("not-an-ip", 5000, "10.0.0.2", 0));
        // A null LAN address is skipped; 65535 is accepted as the highest valid port.
        Assert.Equal(new[] { "10.0.0.2:65535" }, DirectConnect.BuildCandidates(null, 80, "10.0.0.2", 65535));
        Assert.Empty(DirectConnect.BuildCandidates("10.0.0.2", 65536, "", 80));

        Assert.True(DirectConnect.TryParseCandidate("192.168.1.5:4000", out var ip, out var port));
        Assert.Equal((IPAddress.Parse("192.168.1.5"), 4000), (ip, port));
        // The port is split off at the last colon, so an unbracketed IPv6 address still parses.
        Assert.True(DirectConnect.TryParseCandidate("fe80::1:443", out ip, out port));
        Assert.Equal((IPAddress.Parse("fe80::1"), 443), (ip, port));
        // Covers a missing or empty port, a missing address, port 0, port 65536, a non-numeric
        // port, and a host name instead of an IP.
        foreach (var bad in new[] { null, "", "1.2.3.4", "1.2.3.4:", ":80", "1.2.3.4:0", "1.2.3.4:65536", "1.2.3.4:x", "host:80" })
            Assert.False(DirectConnect.TryParseCandidate(bad, out _, out _));
    }

    [Fact]
    public void Only_session_traffic_is_relayed()
    {
        var relayed = new[]
        {
            MessageType.ScreenConfig, MessageType.FrameKeyframe, MessageType.FrameDelta, MessageType.ViewerCommand,
            MessageType.MouseEvent, MessageType.KeyEvent, MessageType.ClipboardSync,
            MessageType.ChatMessage, MessageType.ChatTyping,
            MessageType.FileOffer, MessageType.FileAccept, MessageType.FileChunk, MessageType.FileComplete, MessageType.FileCancel,
            MessageType.ResetPassword, MessageType.ResetPasswordResult,
        };
        // Every enum value is checked, so a new MessageType must either be added to the relayed
        // list or be left unrelayed on purpose.
        foreach (var type in Enum.GetValues<MessageType>())
            Assert.Equal(relayed.Contains(type), MessageRouting.IsSessionRelayable(type));
        // A byte value that is not defined in the enum is not relayed either.
        Assert.False(MessageRouting.IsSessionRelayable((MessageType)0xEE));
    }
}
