/*
 * Byte-backed endpoint role; values start at one, with no zero member.
 */
namespace EltaRex.Shared.Models;

public enum EndpointRole : byte
{
    Agent = 1,
    Technician = 2
}
