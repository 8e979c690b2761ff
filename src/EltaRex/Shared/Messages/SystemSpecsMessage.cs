using System.Collections.Generic;
using EltaRex.Shared.Models;
using EltaRex.Shared.Protocol;
using MessagePack;

namespace EltaRex.Shared.Messages;

/// <summary>
/// Unknown core counts or clock speed arrive as zero.
/// </summary>
[MessagePackObject]
public sealed class ProcessorInfo
{
    [Key(0)]
    public string Name { get; set; } = string.Empty;

    [Key(1)]
    public string Manufacturer { get; set; } = string.Empty;

    [Key(2)]
    public int PhysicalCores { get; set; }

    [Key(3)]
    public int LogicalCores { get; set; }

    // CPU clock speed (MHz). Older CPUs max out at a few hundred MHz,
    // modern ones are multi-GHz — useful age signal alongside the year estimate.
    [Key(4)]
    public int MaxClockMhz { get; set; }

    // Rough release year derived from the CPU model string. Best-effort,
    // null when the model couldn't be matched. ApproxAgeYears is derived from it.
    [Key(5)]
    public int? EstimatedReleaseYear { get; set; }

    /// <summary>
    /// Example: a release year of 2015 read in 2025 gives about 10.0 years; null whenever
    /// EstimatedReleaseYear is null.
    /// </summary>
    [Key(6)]
    public double? ApproxAgeYears { get; set; }
}

[MessagePackObject]
public sealed class StorageDrive
{
    [Key(0)]
    public string Name { get; set; } = string.Empty;

    [Key(1)]
    public string? Label { get; set; }

    [Key(2)]
    public DriveMediaType MediaType { get; set; }

    [Key(3)]
    public long TotalBytes { get; set; }

    [Key(4)]
    public DriveHealth Health { get; set; }
}

[MessagePackObject]
public sealed class PhysicalDiskInfo
{
    [Key(0)]
    public string Model { get; set; } = string.Empty;

    [Key(1)]
    public DriveMediaType MediaType { get; set; }

    [Key(2)]
    public long SizeBytes { get; set; }

    [Key(3)]
    public DriveHealth Health { get; set; }

    // SMART attributes via MSFT_StorageReliabilityCounter. -1 = unavailable.
    [Key(4)]
    public int LifeRemainingPercent { get; set; } = -1;

    /// <summary>
    /// Celsius, or -1 when unavailable, like the field above.
    /// </summary>
    [Key(5)]
    public int TemperatureC { get; set; } = -1;

    /// <summary>
    /// Stored as long with -1 meaning unavailable, so a real zero hours stays distinct.
    /// </summary>
    [Key(6)]
    public long PowerOnHours { get; set; } = -1;

    // True when the Windows disk health evaluation reports the drive is
    // predicted to fail — surfaced as a warning in the viewer.
    [Key(7)]
    public bool FailurePredicted { get; set; }
}

/// <summary>
/// Hardware inventory; Processor is null when it could not be read.
/// </summary>
[MessagePackObject]
public sealed class SystemSpecs
{
    [Key(0)]
    public ProcessorInfo? Processor { get; set; }

    [Key(1)]
    public long TotalMemoryBytes { get; set; }

    [Key(2)]
    public List<StorageDrive> Drives { get; set; } = new();

    // Physical disks with SMART health, queried via MSFT_PhysicalDisk.
    [Key(3)]
    public List<PhysicalDiskInfo> PhysicalDisks { get; set; } = new();
}
