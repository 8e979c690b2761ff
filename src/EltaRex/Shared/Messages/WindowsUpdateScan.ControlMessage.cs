/*
 * Tags the partial WindowsUpdateScan class as a control message that reports
 * MessageType.WindowsUpdateScan.
 */
using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

public sealed partial class WindowsUpdateScan : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.WindowsUpdateScan;
}
