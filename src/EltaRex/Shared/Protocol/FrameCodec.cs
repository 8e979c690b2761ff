/*
 * Writes and reads single length-prefixed frames on a stream. WriteAsync packs the prefix, type,
 * session id and payload into one buffer, writes it in a single call and flushes. ReadAsync reads
 * the prefix, rejects lengths below the header or above the maximum, reads the whole body and
 * splits it into a Frame. ReadAtLeastAsync supplies the fill-or-fail reads that ReadAsync relies
 * on.
 */
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace EltaRex.Shared.Protocol;

/// <summary>
/// Reads and writes a single Frame from/to a Stream using the frame format:
///   [UInt32 BodyLength BE][Byte MessageType][16B SessionId][bodyLen-17 Payload]
/// </summary>
public static class FrameCodec
{
    private const int HeaderBytes = ProtocolConstants.HeaderSize;
    private const int MaxBodyBytes = ProtocolConstants.MaxFrameBodySize;

    public static async ValueTask WriteAsync(Stream stream, Frame frame, CancellationToken ct = default)
    {
        var payloadLen = frame.Payload.Length;
        // Computed as long so the size check runs before any narrowing; with the 17-byte header, a
        // 100-byte payload gives 117.
        var bodyLen = (long)HeaderBytes + payloadLen;
        if (bodyLen > MaxBodyBytes)
            throw new ProtocolException($"Frame body {bodyLen} exceeds maximum {MaxBodyBytes}.");

        var total = ProtocolConstants.LengthPrefixSize + (int)bodyLen;
        var buf = new byte[total];
        int offset = 0;

        BinaryPrimitives.WriteUInt32BigEndian(buf.AsSpan(offset, ProtocolConstants.LengthPrefixSize), (uint)bodyLen);
        offset += ProtocolConstants.LengthPrefixSize;
        buf[offset++] = (byte)frame.Type;
        if (!frame.SessionId.TryWriteBytes(buf.AsSpan(offset, ProtocolConstants.SessionIdSize)))
            throw new ProtocolException("Failed to write session id.");
        offset += ProtocolConstants.SessionIdSize;
        frame.Payload.Span.CopyTo(buf.AsSpan(offset));

        await stream.WriteAsync(buf, ct).ConfigureAwait(false);
        // Flushing pushes the frame out instead of leaving it in a buffering stream.
        await stream.FlushAsync(ct).ConfigureAwait(false);
    }

    public static async ValueTask<Frame?> ReadAsync(Stream stream, CancellationToken ct = default)
    {
        var prefix = new byte[ProtocolConstants.LengthPrefixSize];
        var read = await ReadAtLeastAsync(stream, prefix, allowEofAtStart: true, ct).ConfigureAwait(false);
        // Zero means the stream ended before any prefix byte; ending partway through the prefix
        // throws instead.
        if (read == 0)
            return null; // clean EOF

        var bodyLen = BinaryPrimitives.ReadUInt32BigEndian(prefix);
        if (bodyLen < HeaderBytes)
            throw new ProtocolException($"Frame body length {bodyLen} is smaller than the header.");
        if (bodyLen > MaxBodyBytes)
            throw new ProtocolException($"Frame body length {bodyLen} exceeds maximum {MaxBodyBytes}.");

        // The maximum check just above bounds this allocation.
        var body = new byte[bodyLen];
        await ReadAtLeastAsync(stream, body, allowEofAtStart: false, ct).ConfigureAwait(false);

        var type = (MessageType)body[0];
        // Uses the same byte order as Guid.TryWriteBytes in WriteAsync, so ids round-trip.
        var sessionId = new Guid(body.AsSpan(ProtocolConstants.TypeSize, ProtocolConstants.SessionIdSize));
        var payloadLen = (int)bodyLen - HeaderBytes;
        var payload = new byte[payloadLen];
        Array.Copy(body, HeaderBytes, payload, 0, payloadLen);

        return new Frame(type, sessionId, payload);
    }

    private static async ValueTask<int> ReadAtLeastAsync(Stream stream, byte[] buffer, bool allowEofAtStart, CancellationToken ct)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            // A read may return fewer bytes than asked for, so the loop continues until the buffer
            // is full.
            var n = await stream.ReadAsync(buffer.AsMemory(read), ct).ConfigureAwait(false);
            if (n == 0)
            {
                if (read == 0 && allowEofAtStart)
                    return 0;
                throw new ProtocolException($"Unexpected end of stream: wanted {buffer.Length} bytes, got {read}.");
            }
            read += n;
        }
        return read;
    }
}
