/*
 * Request and reply pair for a remote login on a device. RemoteLogin carries a username, password,
 * optional domain and technician name for one DeviceId. RemoteLoginResult answers for that
 * DeviceId with a success flag and a message.
 */
using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

[MessagePackObject]
public sealed class RemoteLogin : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.RemoteLogin;

    /// <summary>
    /// The integer Key values give each field's position in the MessagePack array, so renumbering
    /// them changes the wire layout.
    /// </summary>
    [Key(0)]
    public Guid DeviceId { get; set; }

    [Key(1)]
    public string Username { get; set; } = string.Empty;

    [Key(2)]
    public string Password { get; set; } = string.Empty;

    [Key(3)]
    public string? Domain { get; set; }

    [Key(4)]
    public string? TechnicianName { get; set; }
}

[MessagePackObject]
public sealed class RemoteLoginResult : IControlMessage
{
    [IgnoreMember]
    public MessageType Type => MessageType.RemoteLoginResult;

    [Key(0)]
    public Guid DeviceId { get; set; }

    [Key(1)]
    public bool Success { get; set; }

    [Key(2)]
    public string Message { get; set; } = string.Empty;
}
