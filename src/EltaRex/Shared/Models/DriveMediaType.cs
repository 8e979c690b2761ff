/*
 * Byte-backed storage medium kind for a drive; zero means unknown.
 */
namespace EltaRex.Shared.Models;

public enum DriveMediaType : byte
{
    Unknown = 0,
    Hdd = 1,
    Ssd = 2,
    Removable = 3,
    Network = 4
}
