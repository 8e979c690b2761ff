/*
 * Checks that every control message class in the shared messages namespace survives ToFrame, frame
 * encoding and Deserialize unchanged. Its payload must match what plain MessagePack produces, and
 * its formatter must come from the generated resolver. Malformed payloads must surface as
 * ProtocolException. Filler builds each message with every keyed property moved off its default,
 * recursing into nested types and lists, and records every type it builds for the formatter check.
 */
using System.Collections;
using System.Reflection;
using System.Text.Json;
using EltaRex.Shared.Messages;
using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Tests;

public class ControlSerializerTests
{
    /// <summary>
    /// Found by reflection in the assembly that holds Hello, so a new message class in that
    /// namespace is tested without editing this list.
    /// </summary>
    private static readonly Type[] MessageTypes = typeof(Hello).Assembly.GetTypes()
        .Where(t => t.Namespace == "EltaRex.Shared.Messages" && typeof(IControlMessage).IsAssignableFrom(t))
        .ToArray();

    [Fact]
    public async Task Every_control_message_round_trips_through_the_generated_formatters()
    {
        // Collects the wire type of every frame produced, so the end of the test can check that
        // each MessageType has a message class behind it.
        var wireTypes = new HashSet<MessageType>();
        foreach (var type in MessageTypes)
        {
            var message = (IControlMessage)Filler.Fill(type);
            var frame = ControlSerializer.ToFrame(message, Guid.NewGuid());
            wireTypes.Add(frame.Type);

            // The payload is the layout the [Key]s declare, as attribute-driven MessagePack writes it.
            Assert.Equal(MessagePackSerializer.Serialize(type, message, MessagePackSerializerOptions.Standard), frame.Payload.ToArray());

            var stream = new MemoryStream();
            await FrameCodec.WriteAsync(stream, frame);
            stream.Position = 0;
            var read = (await FrameCodec.ReadAsync(stream))!.Value;
            // Deserialize is generic, so it is bound to the runtime type with MakeGenericMethod
            // and invoked through reflection.
            var back = typeof(ControlSerializer).GetMethod(nameof(ControlSerializer.Deserialize))!
                .MakeGenericMethod(type).Invoke(null, new object[] { read })!;

            Assert.Equal(message.Type, read.Type);
            // Comparing JSON renderings checks every public property, nested ones included,
            // without relying on Equals in the message classes.
            Assert.Equal(JsonSerializer.Serialize(message, type), JsonSerializer.Serialize(back, type));
        }

        // Filled also holds nested types that Filler reached, so those must resolve to generated
        // formatters too.
        foreach (var type in Filler.Filled)
            Assert.StartsWith("MessagePack.GeneratedMessagePackResolver+",
                FormatterOf(type).GetType().FullName);

        // ScreenFrame picks its wire type from IsKeyframe: true gives FrameKeyframe and false
        // gives FrameDelta.
        var frames = new[] { true, false }.Select(k => ControlSerializer.ToFrame(new ScreenFrame { IsKeyframe = k }).Type);
        Assert.Equal(new[] { MessageType.FrameKeyframe, MessageType.FrameDelta }, frames);
        // Filler flips IsKeyframe to true, so the loop only saw FrameKeyframe for ScreenFrame.
        // FrameDelta is taken out of the enum list before comparing.
        Assert.Equal(Enum.GetValues<MessageType>().Except(new[] { MessageType.FrameDelta }).Order(), wireTypes.Order());
    }

    [Fact]
    public void A_malformed_payload_throws_ProtocolException()
    {
        // An empty ChatMessage still yields a valid payload, and its first five bytes make the
        // truncated case.
        var wrongShape = ControlSerializer.ToFrame(new ChatMessage());
        var truncated = new Frame(MessageType.ChatMessage, wrongShape.Payload[..5]);
        // A well-formed MessagePack string, with header byte 0xa3 and three bytes, where the
        // ChatMessage formatter expects its object layout.
        var notAnArray = new Frame(MessageType.ChatMessage, new byte[] { 0xa3, 0x61, 0x62, 0x63 });

        foreach (var frame in new[] { truncated, notAnArray })
            Assert.Throws<ProtocolException>(() => ControlSerializer.Deserialize<ChatMessage>(frame));
    }

    /// <summary>
    /// Invokes the generic GetFormatter&lt;T&gt; on ControlSerializer.Options.Resolver through
    /// reflection to get the formatter for a type known only at run time.
    /// </summary>
    private static object FormatterOf(Type type) =>
        typeof(IFormatterResolver).GetMethod(nameof(IFormatterResolver.GetFormatter))!
            .MakeGenericMethod(type).Invoke(ControlSerializer.Options.Resolver, null)!;

    /// <summary>Builds an instance with every keyed member set to a value other than its default.</summary>
    private static class Filler
    {
        /// <summary>
        /// Every type Fill has built, whether top-level or nested. It is static, so it accumulates
        /// across all calls.
        /// </summary>
        public static readonly HashSet<Type> Filled = new();
        /// <summary>
        /// Shared counter, so every generated string, number and byte array differs from the
        /// others.
        /// </summary>
        private static int _next;

        public static object Fill(Type type)
        {
            var instance = Activator.CreateInstance(type)!;
            Filled.Add(type);
            // Only properties marked [Key] are set. Each one gets a value worked out from its
            // current value so that it differs from what the constructor left.
            foreach (var prop in type.GetProperties().Where(p => p.GetCustomAttribute<KeyAttribute>() is not null))
                prop.SetValue(instance, ValueFor(prop.PropertyType, prop.GetValue(instance)));
            return instance;
        }

        private static object ValueFor(Type type, object? current)
        {
            var n = ++_next;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) return $"text {n}";
            // Negates the current value, so a bool left false by the constructor becomes true.
            if (type == typeof(bool)) return !(bool)(current ?? false);
            if (type == typeof(int)) return 1000 + n;
            // Offset from a large base; with n = 3 this gives 1_700_000_000_003.
            if (type == typeof(long)) return 1_700_000_000_000 + n;
            // Adding .25 to a small integer gives an exactly representable double, so the value
            // compares equal after the round trip.
            if (type == typeof(double)) return n + 0.25;
            if (type == typeof(Guid)) return Guid.NewGuid();
            if (type == typeof(byte[])) return new byte[] { 1, 2, (byte)n };
            // Takes the last enum member that differs from the current value, so an enum left at
            // its first member moves to another one.
            if (type.IsEnum) return Enum.GetValues(type).Cast<object>().Last(v => !v.Equals(current));
            // A List<T> gets two elements, each built with no current value, recursing on the
            // element type.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var item = type.GetGenericArguments()[0];
                var list = (IList)Activator.CreateInstance(type)!;
                list.Add(ValueFor(item, null));
                list.Add(ValueFor(item, null));
                return list;
            }
            // Any other type is treated as a nested message: Fill creates it, records it in Filled
            // and fills its keyed members.
            return Fill(type);
        }
    }
}
