using MessagePack;
using EltaRex.Shared.Models;

namespace EltaRex.Shared.Messages
{
    /// <summary>
    /// Keys 0 to 4 define field order on the wire; append only.
    /// </summary>
    [MessagePackObject]
    public class StorageDrive
    {
        [Key(0)] public string Name { get; set; } = string.Empty;
        [Key(1)] public string Label { get; set; } = string.Empty;
        [Key(2)] public DriveMediaType MediaType { get; set; }
        /// <summary>
        /// Capacity in bytes; long is needed since drives exceed int range.
        /// </summary>
        [Key(3)] public long TotalBytes { get; set; }
        [Key(4)] public DriveHealth Health { get; set; }
    }
}
