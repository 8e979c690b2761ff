using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

/// <summary>
/// Asks the service on DeviceId to run a Windows Update scan.
/// </summary>
[MessagePackObject]
public sealed class WindowsUpdateScan : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.WindowsUpdateScan;

    [Key(0)]
    public Guid DeviceId { get; set; }
}
