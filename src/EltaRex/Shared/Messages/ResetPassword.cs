/*
 * A MessagePack control message holding a username, new password and technician name; Type stays
 * out of the payload.
 */
using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

[MessagePackObject]
public sealed class ResetPassword : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.ResetPassword;

    [Key(0)] public string Username { get; set; } = string.Empty;
    [Key(1)] public string NewPassword { get; set; } = string.Empty;
    [Key(2)] public string TechnicianName { get; set; } = string.Empty;
}
