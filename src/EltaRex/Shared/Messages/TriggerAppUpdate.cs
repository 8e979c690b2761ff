using MessagePack;

namespace EltaRex.Shared.Messages
{
    [MessagePack.MessagePackObject]
    public class TriggerAppUpdate
    {
        /// <summary>
        /// Null leaves the component unspecified; the comment names "apk" and "agent".
        /// </summary>
        [MessagePack.Key(0)] public string? Component { get; set; } // "apk" or "agent"
    }
}
