/*
 * Stream extension methods that send a control message or a raw frame, or read one frame, by
 * passing the work to ControlSerializer and FrameCodec.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace EltaRex.Shared.Protocol;

public static class ControlStreamExtensions
{
    public static ValueTask WriteControlAsync(this Stream stream, IControlMessage message, Guid sessionId = default, CancellationToken ct = default)
    {
        var frame = ControlSerializer.ToFrame(message, sessionId);
        return FrameCodec.WriteAsync(stream, frame, ct);
    }

    public static ValueTask WriteFrameAsync(this Stream stream, Frame frame, CancellationToken ct = default) =>
        FrameCodec.WriteAsync(stream, frame, ct);

    /// <summary>
    /// Yields null when the stream ends cleanly before any prefix byte.
    /// </summary>
    public static ValueTask<Frame?> ReadFrameAsync(this Stream stream, CancellationToken ct = default) =>
        FrameCodec.ReadAsync(stream, ct);
}
