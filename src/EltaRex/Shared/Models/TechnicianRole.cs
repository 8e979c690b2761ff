/*
 * Byte-backed technician privilege level; values start at one, with no zero member.
 */
namespace EltaRex.Shared.Models;

public enum TechnicianRole : byte
{
    Technician = 1,
    Admin = 2
}
