/*
 * Exercises the frame codec over MemoryStreams. Frames written through the stream extensions or
 * through FrameCodec must come back in order with their type, session id and payload, and a clean
 * end of stream must read as null. Cut-off, undersized or oversized bodies must throw
 * ProtocolException. The malformed inputs are built by hand: a big-endian body length followed by
 * zeroed bytes.
 */
using System.Buffers.Binary;
using EltaRex.Shared.Messages;
using EltaRex.Shared.Protocol;

namespace EltaRex.Tests;

public class FrameCodecTests
{
    [Fact]
    public async Task Frames_come_back_in_order_and_clean_eof_gives_null()
    {
        var stream = new MemoryStream();
        var session = Guid.NewGuid();
        // WriteControlAsync serializes the message and stamps the session id. The raw
        // WriteFrameAsync call below passes no session.
        await stream.WriteControlAsync(new Heartbeat { SentAtUnixMs = 42 }, session);
        await stream.WriteFrameAsync(new Frame(MessageType.Bye, new byte[] { 1, 2, 3 }));
        stream.Position = 0;

        var first = await stream.ReadFrameAsync();
        Assert.Equal(MessageType.Heartbeat, first!.Value.Type);
        Assert.Equal(session, first.Value.SessionId);
        Assert.Equal(42, ControlSerializer.Deserialize<Heartbeat>(first.Value).SentAtUnixMs);

        var second = await FrameCodec.ReadAsync(stream);
        Assert.Equal(MessageType.Bye, second!.Value.Type);
        // A Frame built without a session id reads back with Guid.Empty.
        Assert.Equal(Guid.Empty, second.Value.SessionId);
        Assert.Equal(new byte[] { 1, 2, 3 }, second.Value.Payload.ToArray());

        // A third read at the exact end of the stream gives null rather than an exception.
        Assert.Null(await FrameCodec.ReadAsync(stream));
    }

    [Fact]
    public async Task Truncated_or_out_of_range_frames_throw_ProtocolException()
    {
        var stream = new MemoryStream();
        await FrameCodec.WriteAsync(stream, new Frame(MessageType.Hello, new byte[8]));
        var whole = stream.ToArray();

        // A body of exactly 17 bytes is a frame with an empty payload.
        var empty = await FrameCodec.ReadAsync(new MemoryStream(WithBodyLength(17)));
        Assert.Equal(0, empty!.Value.Payload.Length);

        // whole[..2] stops inside the 4-byte length prefix and whole[..10] stops inside the body.
        // A length of 16 is one below the 17-byte minimum body, and 16 MiB + 1 is one above the
        // largest body accepted.
        foreach (var bytes in new[] { whole[..2], whole[..10], WithBodyLength(16), WithBodyLength(16 * 1024 * 1024 + 1) })
            await Assert.ThrowsAsync<ProtocolException>(() => FrameCodec.ReadAsync(new MemoryStream(bytes)).AsTask());
    }

    /// <summary>
    /// Writes the given length as 4 big-endian bytes, followed by 17 zero bytes whatever the length
    /// says, so the declared and actual sizes can disagree.
    /// </summary>
    private static byte[] WithBodyLength(uint bodyLength)
    {
        var bytes = new byte[4 + 17];
        BinaryPrimitives.WriteUInt32BigEndian(bytes, bodyLength);
        return bytes;
    }

    [Fact]
    public async Task Writing_a_body_over_16_MiB_throws()
    {
        // A payload of 16 MiB − 16 bytes plus the 17-byte frame header makes a body of 16 MiB + 1
        // bytes, one over the limit, so the write is refused.
        var frame = new Frame(MessageType.UpdateChunk, new byte[16 * 1024 * 1024 - 16]);
        await Assert.ThrowsAsync<ProtocolException>(() => FrameCodec.WriteAsync(new MemoryStream(), frame).AsTask());
    }
}
