using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using EltaRex.Shared.Protocol;

namespace EltaRex.Shared.Transport;

/// <summary>
/// Thin per-peer wrapper that serializes messages on top of a raw stream
/// (typically the stream returned by <see cref="TlsHelper"/>). Writes are serialized by a lock.
/// </summary>
public sealed class MessageConnection : IAsyncDisposable
{
    private readonly Stream _stream;
    /// <summary>
    /// A frame is written with more than one call, so concurrent senders without this lock could
    /// interleave bytes.
    /// </summary>
    private readonly SemaphoreSlim _writeLock = new(1, 1);
    private int _disposed;

    public MessageConnection(Stream stream) => _stream = stream;

    public async ValueTask SendAsync(IControlMessage message, Guid sessionId = default, CancellationToken ct = default)
    {
        var frame = ControlSerializer.ToFrame(message, sessionId);
        await SendFrameAsync(frame, ct).ConfigureAwait(false);
    }

    public async ValueTask SendFrameAsync(Frame frame, CancellationToken ct = default)
    {
        await _writeLock.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            await FrameCodec.WriteAsync(_stream, frame, ct).ConfigureAwait(false);
        }
        finally
        {
            _writeLock.Release();
        }
    }

    /// <summary>
    /// Reads are not locked; only one caller may receive at a time. Returns null on a clean end of
    /// stream.
    /// </summary>
    public ValueTask<Frame?> ReceiveAsync(CancellationToken ct = default) =>
        FrameCodec.ReadAsync(_stream, ct);

    public async ValueTask DisposeAsync()
    {
        // Exchange makes disposal run once even when called concurrently or repeatedly.
        if (Interlocked.Exchange(ref _disposed, 1) != 0) return;
        try { await _stream.DisposeAsync().ConfigureAwait(false); }
        catch { /* swallow on dispose */ }
        // The closed stream fails a send in progress; taking the lock lets it and any send already
        // waiting release before the lock goes. A later send gets ObjectDisposedException.
        await _writeLock.WaitAsync().ConfigureAwait(false);
        _writeLock.Dispose();
    }
}
