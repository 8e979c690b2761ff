/*
 * Defines the MessagePack message types for authentication, device listing and registration, video
 * stream requests and screencast ids. Most types serialize as maps keyed by property name.
 * RequestDevicesList and AuthenticationHeader use integer keys, so they serialize as arrays.
 */
using MessagePack;
using EltaRex.Shared.Models;

namespace EltaRex.Shared.Messages
{
    [MessagePackObject(keyAsPropertyName: true)]
    public class Authenticate
    {
        /// <summary>
        /// Defaults to an empty string, so an unset value serializes as "" rather than nil.
        /// </summary>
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
        /// <summary>
        /// Key 0 puts this value at array position 0, so peers must agree on this index.
        /// </summary>
        [Key(0)] public bool IncludeOnlineDevices { get; set; }
    }

    [MessagePackObject(keyAsPropertyName: true)]
    public class RequestStreamVideo
    {
        public Guid DeviceId { get; set; }
        public bool RequestAccess { get; set; }
        public bool CreateDevice { get; set; }
        public string TechnicianName { get; set; }
        public int MonitorIndex { get; set; } // Monitor to capture
    }

    [MessagePackObject(keyAsPropertyName: true)]
    public class InsertDevice(Guid deviceId, string username, string deviceName, string operatingSystem, string version)
    {
        /// <summary>
        /// These get-only properties are set once from the primary constructor.
        /// </summary>
        public Guid DeviceId { get; } = deviceId;
        public string Username { get; } = username;
        public string DeviceName { get; } = deviceName;
        public string OperatingSystem { get; } = operatingSystem;
        public string Version { get; } = version;
    }

    [MessagePackObject(keyAsPropertyName: true)]
    public class Devices(List<DeviceInfo> items)
    {
        public List<DeviceInfo> Items { get; } = items;
    }

    /// <summary>
    /// This type has no members, so its meaning comes only from its type.
    /// </summary>
    [MessagePackObject(keyAsPropertyName: true)]
    public class RequestNewScreecastId;

    [MessagePackObject]
    public record AuthenticationHeader([property: Key(0)] string Header);
}
