using MessagePack;

namespace EltaRex.Shared.Messages;

/// <summary>
/// Command from technician viewer to device controlling screen streaming behavior.
/// </summary>
[MessagePackObject]
public class ViewerCommand
{
    /// <summary>
    /// Integer keys fix the wire order, so new fields must take fresh keys.
    /// </summary>
    [Key(0)] public bool Active { get; set; }
    [Key(1)] public int MonitorIndex { get; set; }
    [Key(2)] public bool RequestKeyframe { get; set; }
}
