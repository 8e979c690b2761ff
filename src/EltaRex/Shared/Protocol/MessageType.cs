/*
 * Byte-sized codes for each control message kind, grouped by feature into bands that mostly start
 * at multiples of 20: lifecycle at 0x01, presence at 0x14 (20), session at 0x28 (40), screen at
 * 0x3C (60), input at 0x50 (80), chat at 0x64 (100), file transfer at 0x78 (120), administration
 * at 0xA0 (160) and 0xB4 (180), updates at 0xC8 (200), password reset at 0xDC (220), and
 * service-side codes at 0xF0 (240). The shell codes follow at 0xFA (250). Inside session control,
 * 0x2D has no member.
 */
namespace EltaRex.Shared.Protocol;

public enum MessageType : byte
{
    // Connection lifecycle
    Hello = 0x01,
    AuthRequest = 0x02,
    AuthResult = 0x03,
    Heartbeat = 0x04,
    Bye = 0x05,

    // Presence
    PresenceUpdate = 0x14,
    DeviceInfo = 0x15,
    ResourceUsage = 0x16,

    // Session control
    SessionRequest = 0x28,
    ConsentPrompt = 0x29,
    ConsentResult = 0x2A,
    SessionStart = 0x2B,
    SessionEnd = 0x2C,
    DirectHello = 0x2E,
    DirectHelloAck = 0x2F,

    // Screen
    ScreenConfig = 0x3C,
    /// <summary>
    /// ScreenFrame reports one of these two codes, chosen by its IsKeyframe flag.
    /// </summary>
    FrameKeyframe = 0x3D,
    FrameDelta = 0x3E,
    ViewerCommand = 0x3F,

    // Input
    MouseEvent = 0x50,
    KeyEvent = 0x51,
    ClipboardSync = 0x52,

    // Communications
    ChatMessage = 0x64,
    ChatTyping = 0x65,

    // File transfer
    FileOffer = 0x78,
    FileAccept = 0x79,
    FileChunk = 0x7A,
    FileComplete = 0x7B,
    FileCancel = 0x7C,

    // Administration
    AdminListAccounts = 0xA0,
    AccountList = 0xA1,
    AdminUpsertAccount = 0xA2,
    AdminDeleteAccount = 0xA3,
    AdminResult = 0xA4,
    AdminRemoveDevice = 0xA5,
    AdminRemoveCustomer = 0xA6,
    SetDeviceLabel = 0xB4,
    DeviceLabels = 0xB5,
    DeviceRemoved = 0xB6,

    // Updates
    UpdateCheck = 0xC8,
    UpdateAvailable = 0xC9,
    UpdateDownloadRequest = 0xCA,
    UpdateChunk = 0xCB,
    PushUpdateToAllAgents = 0xCC,
    TriggerAppUpdate = 0xCD,
    UpdateAgentNow = 0xCE,
    // Password reset (technician-initiated, agent-side only)
    ResetPassword = 0xDC,
    ResetPasswordResult = 0xDD,

    // Windows Update remote control (service-side)
    WindowsUpdateScan = 0xF0,

    // Remote login (service-side, Session 0)
    RemoteLogin = 0xF2,
    RemoteLoginResult = 0xF3,
    AgentDecommission = 0xF4,

    // Remote shell (cmd / PowerShell piped over the endpoint)
    ShellStart = 0xFA,
    ShellInput = 0xFB,
    ShellOutput = 0xFC,
    /// <summary>
    /// 0xFD is 253, so only 0xFE and 0xFF remain free above it.
    /// </summary>
    ShellEnd = 0xFD,
}
