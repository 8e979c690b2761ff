/*
 * Byte-backed transfer direction relative to the device; values start at one.
 */
namespace EltaRex.Shared.Models;

public enum FileDirection : byte
{
    ToDevice = 1,
    FromDevice = 2
}
