/*
 * Tests UpdateManager's handling of downloaded builds on disk. It covers saving a build under a
 * per-version folder of a component and picking the newest valid version folder that holds the
 * executable. It also covers relaunching into a newer build, which is skipped while
 * MSS_UPDATE_RELAUNCHED is set, and the SHA-256 hex helper. Each test uses its own component name,
 * and Dispose removes the component folder, the appsettings.json and the variable.
 */
using System.Text;
using EltaRex.Shared.Update;

namespace EltaRex.Tests;

public class UpdateManagerTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own component folder.
    /// </summary>
    private readonly string _component = $"Test{Guid.NewGuid():N}";
    /// <summary>
    /// The appsettings.json beside the test binaries, which SaveDownloaded copies next to the saved
    /// executable.
    /// </summary>
    private readonly string _settings = Path.Combine(AppContext.BaseDirectory, "appsettings.json");

    public void Dispose()
    {
        // Cleared so that a value set by one test does not reach later tests in the same process.
        Environment.SetEnvironmentVariable("MSS_UPDATE_RELAUNCHED", null);
        File.Delete(_settings);
        if (Directory.Exists(UpdateManager.ComponentDir(_component)))
            Directory.Delete(UpdateManager.ComponentDir(_component), recursive: true);
    }

    [Fact]
    public async Task A_newer_saved_build_is_relaunched_once_with_the_same_args()
    {
        File.WriteAllText(_settings, "{\"Server\":\"here\"}");
        var output = Path.Combine(UpdateManager.ComponentDir(_component), "ran.txt");
        // The saved "executable" is a shell script that writes the relaunch variable and its first
        // two arguments, joined by '|', to a file. The shebang means this test needs a Unix-like
        // system.
        var script = Encoding.UTF8.GetBytes($"#!/bin/sh\necho \"$MSS_UPDATE_RELAUNCHED|$1|$2\" > '{output}'\n");

        var exe = UpdateManager.SaveDownloaded(_component, "999.0.0.0", script);
        Assert.Equal(UpdateManager.ExePathFor(_component, "999.0.0.0"), exe);
        Assert.Equal(File.ReadAllText(_settings), File.ReadAllText(Path.Combine(Path.GetDirectoryName(exe)!, "appsettings.json")));
        File.SetUnixFileMode(exe, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);

        Assert.True(UpdateManager.TryRelaunchToNewest(_component, new[] { "--flag", "two words" }));
        // The "1" shows the child ran with MSS_UPDATE_RELAUNCHED set, and "two words" arriving as
        // one argument shows that arguments are passed with their spaces intact.
        Assert.Equal("1|--flag|two words", await ReadWhenWrittenAsync(output));

        File.Delete(output);
        Environment.SetEnvironmentVariable("MSS_UPDATE_RELAUNCHED", "1");
        // With the variable already set, the process counts as relaunched, so no second relaunch
        // happens.
        Assert.False(UpdateManager.TryRelaunchToNewest(_component, Array.Empty<string>()));

        Environment.SetEnvironmentVariable("MSS_UPDATE_RELAUNCHED", null);
        UpdateManager.LaunchAndExit(exe, new[] { "x" });
        // Only one argument is passed, so $2 is empty and the line ends with '|'. The child still
        // sees the variable set to 1.
        Assert.Equal("1|x|", await ReadWhenWrittenAsync(output));
    }

    [Fact]
    public void Newest_download_is_the_highest_version_folder_holding_the_exe()
    {
        Assert.Null(UpdateManager.NewestDownloaded(_component));
        UpdateManager.SaveDownloaded(_component, "1.2.0.0", new byte[] { 1 });
        // 1.10 beats 1.2 because version folders are compared numerically, not as strings.
        var newest = UpdateManager.SaveDownloaded(_component, "1.10.0.0", new byte[] { 2 });
        UpdateManager.SaveDownloaded(_component, "not-a-version", new byte[] { 3 });
        Directory.CreateDirectory(Path.Combine(UpdateManager.ComponentDir(_component), "2.0.0.0"));

        Assert.Equal((new Version(1, 10, 0, 0), newest), UpdateManager.NewestDownloaded(_component));
        Assert.Equal(new byte[] { 2 }, File.ReadAllBytes(newest));
        // Not newer than the running build, so nothing is started.
        Assert.False(UpdateManager.TryRelaunchToNewest(_component, Array.Empty<string>()));
        // The well-known SHA-256 digest of "abc", in lower-case hex.
        Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad",
            UpdateManager.Sha256Hex(Encoding.ASCII.GetBytes("abc")));
    }

    private static async Task<string> ReadWhenWrittenAsync(string path)
    {
        // Polls up to 100 times at 50 ms intervals (about 5 s) for the child process to create the
        // file. It then waits another 50 ms so the write can finish, and Trim drops the trailing
        // newline that echo adds.
        for (var i = 0; i < 100 && !File.Exists(path); i++)
            await Task.Delay(50);
        await Task.Delay(50);
        return File.ReadAllText(path).Trim();
    }
}
