/*
 * Checks that the older hub DTOs, including those built through constructor arguments, survive a
 * MessagePack serialize and deserialize unchanged, compared through their JSON form. It also
 * checks that a plain class can implement the update-push interface ISrHub. RecordingHub stands in
 * for a hub by logging each call as the device key and the message type name.
 */
using System.Text.Json;
using EltaRex.Shared.Messages;
using EltaRex.Support.Signalr.Client;
using MessagePack;

namespace EltaRex.Tests;

public class HubMessagesTests
{
    [Fact]
    public void Older_hub_dtos_round_trip_with_messagepack()
    {
        // Carries a nested SystemSpecs, so serialization of the nested type is covered as well.
        var device = new DeviceInfo { DeviceId = Guid.NewGuid(), Hostname = "pc-1", Specs = new SystemSpecs { TotalMemoryBytes = 8 } };
        var messages = new object[]
        {
            new Authenticate { Username = "tech", Password = "secret" },
            new AuthenticateSucceed { SessionKey = "key", TechnicianName = "tech", DisplayName = "Tech One" },
            new RequestDevicesList { IncludeOnlineDevices = true },
            new RequestStreamVideo { DeviceId = Guid.NewGuid(), RequestAccess = true, CreateDevice = true, TechnicianName = "tech", MonitorIndex = 2 },
            new InsertDevice(Guid.NewGuid(), "user", "pc-1", "Windows 11", "1.2.3"),
            new Devices(new List<DeviceInfo> { device, new DeviceInfo { Hostname = "pc-2", PendingUpdates = 3 } }),
            new RequestNewScreecastId(),
            new AuthenticationHeader("Bearer x"),
        };

        foreach (var message in messages)
        {
            var type = message.GetType();
            // The array is typed object, so the non-generic overloads are used with the runtime
            // type and default options.
            var back = MessagePackSerializer.Deserialize(type, MessagePackSerializer.Serialize(type, message));
            // Comparing JSON renderings checks every public property, nested device lists
            // included, without relying on Equals.
            Assert.Equal(JsonSerializer.Serialize(message, type), JsonSerializer.Serialize(back, type));
        }
    }

    [Fact]
    public async Task Update_push_interface_can_be_implemented()
    {
        var hub = new RecordingHub();
        // Calls go through the interface rather than the class, which proves RecordingHub matches
        // the ISrHub signatures.
        ISrHub push = hub;
        await push.SendUpdateAvailable("device-1", new UpdateAvailable { LatestVersion = "2.0.0" });
        await push.SendUpdateChunk("device-1", new UpdateChunk { IsLast = true });
        Assert.Equal(new[] { "device-1:UpdateAvailable", "device-1:UpdateChunk" }, hub.Sent);
    }

    private sealed class RecordingHub : ISrHub
    {
        public List<string> Sent { get; } = new();
        public Task SendUpdateAvailable(string deviceKey, UpdateAvailable msg) => Record(deviceKey, msg);
        public Task SendUpdateChunk(string deviceKey, UpdateChunk msg) => Record(deviceKey, msg);

        private Task Record(string deviceKey, object msg)
        {
            // Records only the key and the runtime type name, e.g. "device-1:UpdateChunk", in call
            // order.
            Sent.Add($"{deviceKey}:{msg.GetType().Name}");
            return Task.CompletedTask;
        }
    }
}
