using System.Collections.Generic;
using MessagePack;
using EltaRex.Shared.Models;

namespace EltaRex.Shared.Messages
{
    /// <summary>
    /// Collections start empty so a receiver never sees null lists from defaults.
    /// </summary>
    [MessagePackObject]
    public class SystemSpecs
    {
        [Key(0)] public ProcessorInfo Processor { get; set; } = new();
        /// <summary>
        /// Memory is in bytes, so a long avoids overflow above 2 GiB.
        /// </summary>
        [Key(1)] public long TotalMemoryBytes { get; set; }
        [Key(2)] public List<StorageDrive> Drives { get; set; } = new();
        [Key(3)] public List<PhysicalDiskInfo> PhysicalDisks { get; set; } = new();
    }
}
