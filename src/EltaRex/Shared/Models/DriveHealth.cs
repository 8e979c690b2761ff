/*
 * Byte-backed drive health grade; zero means the health is unknown.
 */
namespace EltaRex.Shared.Models;

public enum DriveHealth : byte
{
    Unknown = 0,
    Healthy = 1,
    Warning = 2,
    Critical = 3
}
