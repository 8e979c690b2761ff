using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.Json;

namespace EltaRex.Shared.Update;

/// <summary>
/// Minimal self-update support used by the SelnoDex Computing Support Console and Viewer.
///
/// A component keeps each downloaded build in its OWN version-named folder under the shared
/// bin root (e.g. <c>bin/Console/1.2.3.0/EltaRex.Console.exe</c>). When a strictly newer
/// build is staged there, the running process relaunches from that folder and the caller exits;
/// the relaunched process is tagged so it does not relaunch again.
/// </summary>
public static class UpdateManager
{
    // Guards against an endless relaunch loop.
    private const string AlreadyRelaunchedEnv = "MSS_UPDATE_RELAUNCHED";

    /// <summary>The running assembly version (what this process was built as).</summary>
    public static Version CurrentVersion =>
        Assembly.GetEntryAssembly()?.GetName().Version ?? new Version(0, 0, 0, 0);

    /// <summary>%ProgramData%\MemorySmith Computing Support\bin</summary>
    public static string RootDir { get; } = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
        "SelnoDex Computing Support", "bin");

    /// <summary>The folder for a component (Console/Viewer), under <see cref="RootDir"/>.</summary>
    public static string ComponentDir(string component) => Path.Combine(RootDir, component);

    /// <summary>The versioned apphost path for a component at a given version folder.</summary>
    public static string ExePathFor(string component, string version) =>
        Path.Combine(ComponentDir(component), version, $"EltaRex.{component}.exe");

    /// <summary>Newest version folder under this component that holds the expected exe, or null.</summary>
    public static (Version Version, string ExePath)? NewestDownloaded(string component)
    {
        // No component folder means nothing has been staged yet; the method returns null.
        var dir = ComponentDir(component);
        if (!Directory.Exists(dir))
            return null;

        (Version Version, string ExePath)? best = null;
        foreach (var sub in Directory.GetDirectories(dir))
        {
            var name = Path.GetFileName(sub);
            // Folders whose names are not versions, such as temp or partial downloads, are
            // ignored.
            if (!Version.TryParse(name, out var v))
                continue;
            // A version folder without the apphost is skipped, so an interrupted save is never
            // chosen.
            var exe = ExePathFor(component, name);
            if (!File.Exists(exe))
                continue;
            if (best is null || v > best.Value.Version)
                best = (v, exe);
        }

        return best;
    }

    /// <summary>
    /// If a strictly newer build is staged for <paramref name="component"/>, relaunch it (forwarding the
    /// same args) and return true. The caller MUST then exit. The relaunched process sets
    /// <see cref="AlreadyRelaunchedEnv"/> so it cannot relaunch again and loop.
    /// </summary>
    public static bool TryRelaunchToNewest(string component, string[] args)
    {
        // Set by the parent on relaunch; without this check the child would look again and could
        // start yet another copy.
        if (Environment.GetEnvironmentVariable(AlreadyRelaunchedEnv) == "1")
            return false;

        var newest = NewestDownloaded(component);
        // Equal versions do not relaunch, so a process already running the newest build stays put.
        if (newest is null || newest.Value.Version <= CurrentVersion)
            return false;

        try
        {
            // UseShellExecute must be false for the Environment change below to reach the child.
            var psi = new ProcessStartInfo(newest.Value.ExePath) { UseShellExecute = false };
            // ArgumentList quotes each argument separately, so arguments containing spaces arrive
            // unchanged.
            foreach (var a in args)
                psi.ArgumentList.Add(a);
            psi.Environment[AlreadyRelaunchedEnv] = "1";
            Process.Start(psi);
            // True only means the start call succeeded; nothing here waits for or checks the new
            // process.
            return true;
        }
        catch
        {
            // Fall back to running in place.
            return false;
        }
    }

    /// <summary>
    /// Write a downloaded build of <paramref name="component"/> (found by version, e.g. "1.0.14.0") into
    /// the component's version-named folder (<see cref="ComponentDir"/>\&lt;version&gt;\), copying the
    /// running build's appsettings.json alongside IF one exists on disk. Returns the written exe path.
    /// </summary>
    public static string SaveDownloaded(string component, string version, byte[] exeBytes)
    {
        // The version string becomes a path segment as given; NewestDownloaded later finds this
        // folder only if it parses as a Version.
        var dir = Path.Combine(ComponentDir(component), version);
        Directory.CreateDirectory(dir);

        var exePath = Path.Combine(dir, $"EltaRex.{component}.exe");
        // Overwrites any exe already saved under the same version.
        File.WriteAllBytes(exePath, exeBytes);

        // Carry the running build's config into the new version folder when present.
        try
        {
            // Reads config from the running build's base folder, so a relaunched build copies from
            // its own version folder.
            var running = Path.Combine(AppContext.BaseDirectory, "appsettings.json");
            if (File.Exists(running))
                File.Copy(running, Path.Combine(dir, "appsettings.json"), overwrite: true);
        }
        catch
        {
            // Best-effort: a missing carry-over must not fail an otherwise-valid download.
        }

        return exePath;
    }

    /// <summary>
    /// Start the apphost at <paramref name="exePath"/> (forwarding args, tagging the relaunch guard) and
    /// return immediately so the caller can exit.
    /// </summary>
    public static void LaunchAndExit(string exePath, string[] args)
    {
        // Same start-up as TryRelaunchToNewest, but any start failure reaches the caller instead
        // of being swallowed.
        var psi = new ProcessStartInfo(exePath) { UseShellExecute = false };
        foreach (var a in args)
            psi.ArgumentList.Add(a);
        // Tags the child so its own TryRelaunchToNewest returns false at once.
        psi.Environment[AlreadyRelaunchedEnv] = "1";
        Process.Start(psi);
    }

    /// <summary>Lowercase hex SHA-256 of an exe in memory.</summary>
    public static string Sha256Hex(byte[] data) =>
        Convert.ToHexString(SHA256.HashData(data)).ToLowerInvariant();
}
