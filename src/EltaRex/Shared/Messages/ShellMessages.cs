/*
 * Message bodies for a remote shell. ShellStart opens a shell of the named kind on a device under
 * a ShellId. ShellInput writes text to it, ShellOutput returns text, and ShellEnd closes it with
 * an optional reason. ShellId ties the four messages together. Every one except ShellOutput also
 * carries DeviceId.
 */
using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

[MessagePackObject]
public sealed class ShellStart : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ShellStart;

    [Key(0)]
    public Guid DeviceId { get; set; }

    [Key(1)]
    public Guid ShellId { get; set; }

    /// <summary>"cmd" or "powershell".</summary>
    [Key(2)]
    public string Shell { get; set; } = "cmd";

    [Key(3)]
    public string? TechnicianName { get; set; }
}

[MessagePackObject]
public sealed class ShellInput : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ShellInput;

    [Key(0)]
    public Guid DeviceId { get; set; }

    [Key(1)]
    public Guid ShellId { get; set; }

    /// <summary>Text to write to the shell's stdin (caller terminates commands with \n).</summary>
    [Key(2)]
    public string Data { get; set; } = string.Empty;
}

[MessagePackObject]
public sealed class ShellOutput : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ShellOutput;

    /// <summary>Routed upward only — the tech identifies the shell by this id.</summary>
    [Key(0)]
    public Guid ShellId { get; set; }

    /// <summary>
    /// Carries no sequence number or offset, so output chunks have no order field of their own.
    /// </summary>
    [Key(1)]
    public string Data { get; set; } = string.Empty;
}

[MessagePackObject]
public sealed class ShellEnd : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ShellEnd;

    [Key(0)]
    public Guid DeviceId { get; set; }

    [Key(1)]
    public Guid ShellId { get; set; }

    /// <summary>
    /// Nullable, so an end message can give no reason.
    /// </summary>
    [Key(2)]
    public string? Reason { get; set; }
}
