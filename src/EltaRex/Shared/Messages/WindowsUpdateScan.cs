/*
 * A MessagePack message whose only payload is a device Guid.
 */
using System;
using EltaRex.Shared.Protocol;
using EltaRex.Shared.Models;
using MessagePack;

namespace EltaRex.Shared.Messages;

[MessagePackObject]
public sealed partial class WindowsUpdateScan
{
    [Key(0)]
    public Guid DeviceId { get; set; }
}
