/*
 * Message bodies for screen sharing. ScreenConfig lists the monitors, the selected monitor, and
 * the frame width, height and tile size. ScreenFrame delivers a numbered, timestamped set of
 * JPEG-encoded tiles for one monitor and repeats that frame geometry. Each tile has its own
 * position and size. ViewerCommand lets the viewer switch its active state, pick a monitor and ask
 * for a keyframe.
 */
using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

[MessagePackObject]
public sealed class MonitorDesc
{
    [Key(0)]
    public int Index { get; set; }

    [Key(1)]
    public int Width { get; set; }

    [Key(2)]
    public int Height { get; set; }

    [Key(3)]
    public bool IsPrimary { get; set; }

    [Key(4)]
    public string Label { get; set; } = string.Empty;
}

[MessagePackObject]
public sealed class ScreenConfig : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ScreenConfig;

    [Key(0)]
    public List<MonitorDesc> Monitors { get; set; } = new();

    [Key(1)]
    public int SelectedMonitor { get; set; }

    [Key(2)]
    public int FrameWidth { get; set; }

    [Key(3)]
    public int FrameHeight { get; set; }

    [Key(4)]
    public int TileSize { get; set; }
}

[MessagePackObject]
public sealed class ScreenTile
{
    [Key(0)]
    public int X { get; set; }

    [Key(1)]
    public int Y { get; set; }

    [Key(2)]
    public int Width { get; set; }

    [Key(3)]
    public int Height { get; set; }

    /// <summary>
    /// Defaults to an empty array rather than null, so an unset tile serializes with zero JPEG
    /// bytes.
    /// </summary>
    [Key(4)]
    public byte[] Jpeg { get; set; } = Array.Empty<byte>();
}

[MessagePackObject]
public sealed class ScreenFrame : IControlMessage
{
    /// <summary>
    /// Keyframes and deltas share this one class. IsKeyframe alone decides whether the body reports
    /// FrameKeyframe or FrameDelta, so changing that flag also changes the message code.
    /// </summary>
    [IgnoreMember]
    public MessageType Type => IsKeyframe ? MessageType.FrameKeyframe : MessageType.FrameDelta;

    [Key(0)]
    public int MonitorIndex { get; set; }

    [Key(1)]
    public int FrameWidth { get; set; }

    [Key(2)]
    public int FrameHeight { get; set; }

    [Key(3)]
    public int TileSize { get; set; }

    [Key(4)]
    public bool IsKeyframe { get; set; }

    [Key(5)]
    public int Sequence { get; set; }

    [Key(6)]
    public long CapturedAtUnixMs { get; set; }

    [Key(7)]
    public List<ScreenTile> Tiles { get; set; } = new();
}

[MessagePackObject]
public sealed class ViewerCommand : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ViewerCommand;

    [Key(0)]
    public bool Active { get; set; }

    [Key(1)]
    public int MonitorIndex { get; set; }

    /// <summary>
    /// Separate from Active and MonitorIndex, so one command can change those fields and request a
    /// keyframe together.
    /// </summary>
    [Key(2)]
    public bool RequestKeyframe { get; set; }
}
