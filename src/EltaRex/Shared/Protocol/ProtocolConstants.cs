/*
 * Fixed framing sizes: a 4-byte length prefix, a 17-byte header made of a type byte and a 16-byte
 * session id, and a 16,777,216-byte body cap.
 */
namespace EltaRex.Shared.Protocol;

public static class ProtocolConstants
{
    public const int ProtocolVersion = 1;
    public const int LengthPrefixSize = 4;
    public const int TypeSize = 1;
    public const int SessionIdSize = 16;
    public const int HeaderSize = TypeSize + SessionIdSize;
    public const int MaxFrameBodySize = 16 * 1024 * 1024;
}
