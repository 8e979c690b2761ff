namespace EltaRex.Shared.Protocol;

/// <summary>
/// Pure functions used by the hub to decide where to route an incoming frame. Kept on its own
/// so the relay logic can be unit-tested without a socket.
/// </summary>
public static class MessageRouting
{
    /// <summary>
    /// Only these types are forwarded between the peers of a session; any other or unknown type
    /// returns false and is not relayed.
    /// </summary>
    public static bool IsSessionRelayable(MessageType type) => type switch
    {
        MessageType.ScreenConfig => true,
        MessageType.FrameKeyframe => true,
        MessageType.FrameDelta => true,
        MessageType.ViewerCommand => true,
        MessageType.MouseEvent => true,
        MessageType.KeyEvent => true,
        MessageType.ClipboardSync => true,
        MessageType.ChatMessage => true,
        MessageType.ChatTyping => true,
        MessageType.FileOffer => true,
        MessageType.FileAccept => true,
        MessageType.FileChunk => true,
        MessageType.FileComplete => true,
        MessageType.FileCancel => true,
        MessageType.ResetPassword => true,
        MessageType.ResetPasswordResult => true,
        _ => false,
    };
}

/// <summary>Raised when a frame is structurally invalid (bad length, unknown type, payload mismatch).</summary>
public sealed class ProtocolException : System.Exception
{
    public ProtocolException(string message) : base(message) { }
    public ProtocolException(string message, System.Exception inner) : base(message, inner) { }
}
