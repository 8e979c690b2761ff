/*
 * Byte-backed reason carried by SessionEnd; values start at one, with no zero member.
 */
namespace EltaRex.Shared.Models;

public enum SessionEndReason : byte
{
    TechnicianEnded = 1,
    UserEnded = 2,
    Disconnected = 3,
    HostTerminated = 4,
    ConsentDenied = 5
}
