using MessagePack;

namespace EltaRex.Shared.Messages
{
    /// <summary>
    /// Chunks carry their byte offset so the receiver can place each one.
    /// </summary>
    [MessagePackObject]
    public class UpdateChunk
    {
        [Key(0)] public string Component { get; set; } // "apk" or "agent"
        [Key(1)] public long Offset { get; set; }
        [Key(2)] public byte[]? Data { get; set; }
        /// <summary>
        /// Only the chunk marked last ends the transfer; Data may be null.
        /// </summary>
        [Key(3)] public bool IsLast { get; set; }
        [Key(4)] public string LatestVersion { get; set; } = string.Empty;
    }
}
