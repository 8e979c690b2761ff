using MessagePack;
using EltaRex.Shared.Models;

namespace EltaRex.Shared.Messages
{
    /// <summary>
    /// Keys are property names here, so renaming a property breaks older peers.
    /// </summary>
    [MessagePackObject(keyAsPropertyName: true)]
    public class Authenticate
    {
        public string Username { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
    }

    [MessagePackObject(keyAsPropertyName: true)]
    public class AuthenticateSucceed
    {
        public string SessionKey { get; set; } = string.Empty;
        public string TechnicianName { get; set; } = string.Empty;
        public string? DisplayName { get; set; }
    }

    [MessagePackObject]
    public class RequestDevicesList
    {
        [Key(0)] public bool IncludeOnlineDevices { get; set; }
    }

    [MessagePackObject(keyAsPropertyName: true)]
    public class RequestStreamVideo
    {
        /// <summary>
        /// Property-name keys mean renaming any member changes the wire format.
        /// </summary>
        public Guid DeviceId { get; set; } // New: Device ID
        public bool RequestAccess { get; set; }
        public bool CreateDevice { get; set; }
        public string TechnicianName { get; set; }
        public int MonitorIndex { get; set; } // Monitor to capture
    }

    [MessagePackObject(keyAsPropertyName: true)]
    public class InsertDevice(Guid deviceId, string username, string deviceName, string operatingSystem, string version)
    {
        public Guid DeviceId { get; } = deviceId;
        public string Username { get; } = username;
        public string DeviceName { get; } = deviceName;
        public string OperatingSystem { get; } = operatingSystem;
        public string Version { get; } = version;
    }

    [MessagePackObject(keyAsPropertyName: true)]
    public class Devices(List<Device> devices)
    {
        public List<Device> Items { get; } = devices;
    }

    // New messages for client software update negotiation
    [MessagePackObject(keyAsPropertyName: true)]
    public class RequestNewScreecastId;

    /// <summary>
    /// Size and Sha256 let the receiver check the assembled chunks before use.
    /// </summary>
    [MessagePackObject]
    public class UpdateAvailable
    {
        [Key(0)] public string Component { get; set; } = string.Empty;
        [Key(1)] public string LatestVersion { get; set; } = string.Empty;
        [Key(2)] public bool IsNewer { get; set; }
        [Key(3)] public long Size { get; set; }
        [Key(4)] public string Sha256 { get; set; } = string.Empty;
    }

    [MessagePackObject]
    public class UpdateCheck
    {
        /// <summary>
        /// Key 1 is declared before key 0; order on the wire follows key numbers, not declaration.
        /// </summary>
        [Key(1)] public string CurrentVersion { get; set; } = string.Empty;
        [Key(0)] public string? Component { get; set; } // "apk" | "agent"
    }

    [MessagePackObject]
    public class UpdateDownloadRequest
    {
        [Key(0)] public string Component { get; set; } = string.Empty;
    }

    [MessagePackObject]
    public class UpdateAgentNow
    {
        [Key(0)] public Guid DeviceId { get; set; }
    }

    // Terminal / Shell Messages
    [MessagePackObject]
    public class ShellStart
    {
        [Key(0)] public Guid DeviceId { get; set; }
        [Key(1)] public Guid ShellId { get; set; }
        [Key(2)] public string Shell { get; set; } = string.Empty;
        [Key(3)] public string TechnicianName { get; set; } = string.Empty;
    }

    [MessagePackObject]
    public class ShellOutput
    {
        /// <summary>
        /// Output is matched to its session only by ShellId.
        /// </summary>
        [Key(0)] public Guid ShellId { get; set; }
        [Key(1)] public string Data { get; set; } = string.Empty;
    }

    [MessagePackObject]
    public class WindowsUpdateScan
    {
        [Key(0)] public Guid DeviceId { get; set; }
    }

    /// <summary>
    /// Records with positional parameters still need integer keys for array format.
    /// </summary>
    [MessagePackObject]
    public record AuthenticationHeader(string Header);

    // --- Security & Account Management DTOs ---

    [MessagePackObject]
    public record UserAccountInfo
    {
        [Key(0)] public string Name { get; set; } = string.Empty;
        [Key(1)] public string FullName { get; set; } = string.Empty;
        [Key(2)] public bool IsAdministrator { get; set; }
        [Key(3)] public bool Disabled { get; set; }
        [Key(4)] public bool PasswordRequired { get; set; }
        [Key(5)] public string? Sid { get; set; }
        // Offline/policy flags: explicitly indicate whether an account has a real login password or PIN.
        [Key(6)] public TriState HasPassword { get; set; } = TriState.Unknown;
        [Key(7)] public TriState HasPin { get; set; } = TriState.Unknown;
    }

    [MessagePackObject]
    public record TpmInfo
    {
        [Key(0)] public bool Present { get; set; }
        [Key(1)] public TriState Enabled { get; set; } = TriState.Unknown;
        /// <summary>
        /// Defaults to "unknown" when the version could not be read.
        /// </summary>
        [Key(2)] public string SpecVersion { get; set; } = "unknown"; // e.g. "2.0" or "1.2"
    }
}
