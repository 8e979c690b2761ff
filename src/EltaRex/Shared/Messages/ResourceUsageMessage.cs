/*
 * Snapshot of a device's resource use. ResourceUsage carries a capture time, memory used and
 * total, an optional CPU load, and one DriveUsage entry per drive with used and total bytes.
 */
using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

[MessagePackObject]
public sealed class DriveUsage
{
    [Key(0)]
    public string Name { get; set; } = string.Empty;

    [Key(1)]
    public long UsedBytes { get; set; }

    [Key(2)]
    public long TotalBytes { get; set; }
}

[MessagePackObject]
public sealed class ResourceUsage : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ResourceUsage;

    [Key(0)]
    public Guid DeviceId { get; set; }

    [Key(1)]
    public long CapturedAtUnixMs { get; set; }

    [Key(2)]
    public long MemoryUsedBytes { get; set; }

    [Key(3)]
    public long MemoryTotalBytes { get; set; }

    /// <summary>
    /// Nullable, so a sample can leave out the CPU figure and still carry memory and drive numbers.
    /// </summary>
    [Key(4)]
    public double? CpuLoadPercent { get; set; }

    [Key(5)]
    public List<DriveUsage> Drives { get; set; } = new();
}
