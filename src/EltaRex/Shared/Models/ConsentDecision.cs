/*
 * Byte-backed outcomes a ConsentResult can report, with Denied as zero.
 */
namespace EltaRex.Shared.Models;

public enum ConsentDecision : byte
{
    Denied = 0,
    Allowed = 1,
    Timeout = 2,
    AutoUnattended = 3
}
