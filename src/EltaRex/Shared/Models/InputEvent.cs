namespace EltaRex.Shared.Models;

/// <summary>Mouse event payload descriptor. Not a wire message — wire messages live in Messages.</summary>
public enum MouseAction : byte
{
    Move = 0,
    Down = 1,
    Up = 2,
    Wheel = 3,
    DoubleClick = 4
}

/// <summary>
/// None is for moves and wheel events that carry no button.
/// </summary>
public enum MouseButtonKind : byte
{
    None = 0,
    Left = 1,
    Right = 2,
    Middle = 3
}
