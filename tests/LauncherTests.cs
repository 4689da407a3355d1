/*
 * Checks that the launcher's entry point starts the bin copy of Tularia.exe with bin as its
 * working directory, and that GameWorld values keep fixed numbers.
 */
using System;
using System.IO;
using System.Threading;
using PelreTix;
using Xunit;

public class LauncherTests
{
    [Fact]
    public void MainStartsTulariaInBin()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        string bin = Path.Combine(dir, "bin"), txt = Path.Combine(bin, "started.txt");
        Directory.CreateDirectory(bin);
        File.Copy(Path.Combine(dir, "Tularia.exe"), Path.Combine(bin, "Tularia.exe"), true);
        // Removes an old started.txt so only this run's output passes.
        File.Delete(txt);
        typeof(GameWorld).Assembly.EntryPoint.Invoke(null, null);
        // Polls up to 100 times at 100 ms, about ten seconds.
        for (int i = 0; i < 100 && !File.Exists(txt); i++) Thread.Sleep(100);
        // The file can exist before its text is fully written.
        Thread.Sleep(200);
        Assert.Equal(bin, File.ReadAllText(txt));
    }

    [Fact]
    public void GameWorldKeepsItsNumbers()
    {
        Assert.Equal(0, (int)GameWorld.Retro74);
        Assert.Equal(1, (int)GameWorld.Modern1530);
    }
}
