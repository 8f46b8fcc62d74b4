using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// Runs the start (play/) as a user would: a fresh data folder unless one is given, the commands on standard input.
public static class Play
{
    public static string NewDataFolder() => Directory.CreateTempSubdirectory("mannequin-test-").FullName;

    public static string Run(string commands, string dataFolder = null, string card = "zCamelCard")
    {
        var start = new ProcessStartInfo("dotnet", $"{Path.Combine(AppContext.BaseDirectory, "play.dll")} --card {card}")
        {
            RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
        };
        start.Environment[UnityEngine.Application.DataFolderVariable] = dataFolder ?? NewDataFolder();
        using var process = Process.Start(start);
        var errors = process.StandardError.ReadToEndAsync();
        process.StandardInput.Write(commands);
        process.StandardInput.Close();
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Assert.DoesNotContain("Exception:", errors.Result);
        return output;
    }

    // The lines that `print NAME` showed for that object (the last time it was printed under that name).
    public static string Printed(string output, string name)
    {
        var lines = output.Split('\n');
        int at = Array.FindLastIndex(lines, l => l.StartsWith(name + ": "));
        Assert.True(at >= 0, name + " was not printed");
        return string.Join("\n", lines.Skip(at).Take(1).Concat(lines.Skip(at + 1).TakeWhile(l => l.StartsWith("  "))));
    }
}
