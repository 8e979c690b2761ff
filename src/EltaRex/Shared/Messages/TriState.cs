namespace EltaRex.Shared.Messages;

/// <summary>Tri-state value for optional settings.</summary>
public enum TriState : byte
{
    /// <summary>Not yet known / not available.</summary>
    Unknown = 0,

    /// <summary>Setting is off.</summary>
    Off = 1,

    /// <summary>Setting is on.</summary>
    On = 2,
}
