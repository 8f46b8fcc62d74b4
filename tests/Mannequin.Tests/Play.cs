using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// Runs the start (play/) as a user would: a fresh data folder unless one is given, the commands on standard input.
public static class Play
{
    /// <summary>
    /// Each call makes a new temporary folder. Runs share prefs, saves and screenshots only when
    /// they are given the same folder.
    /// </summary>
    public static string NewDataFolder() => Directory.CreateTempSubdirectory("mannequin-test-").FullName;

    /// <summary>
    /// `home` replaces HOME for the child process, so a Documents folder under it can be used.
    /// </summary>
    public static string Run(string commands, string dataFolder = null, string card = "zCamelCard", string home = null)
    {
        var start = new ProcessStartInfo("dotnet", $"{Path.Combine(AppContext.BaseDirectory, "play.dll")} --card {card}")
        {
            RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
        };
        start.Environment[UnityEngine.Application.DataFolderVariable] = dataFolder ?? NewDataFolder();
        if (home != null) start.Environment["HOME"] = home;
        using var process = Process.Start(start);
        // Standard error is read in the background while standard input is written and standard
        // output is read. Otherwise a full pipe could block the child.
        var errors = process.StandardError.ReadToEndAsync();
        process.StandardInput.Write(commands);
        // Closing standard input ends the command list.
        process.StandardInput.Close();
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        // Any exception written to standard error fails the test, even when every assertion would
        // pass.
        Assert.DoesNotContain("Exception:", errors.Result);
        return output;
    }

    // A vector that `print NAME` showed, e.g. Vector(output, "Main Camera", "position").
    public static UnityEngine.Vector3 Vector(string output, string name, string field, int time = -1)
    {
        var block = Printed(output, name, time);
        // For "position=(-7.53, 2.04, 4.218)" this starts just after "position=(". Splitting on ",
        // " up to ')' then gives three floats.
        var start = block.IndexOf(field + "=(") + field.Length + 2;
        var parts = block.Substring(start, block.IndexOf(')', start) - start).Split(", ").Select(float.Parse).ToArray();
        return new UnityEngine.Vector3(parts[0], parts[1], parts[2]);
    }

    // A number that `print NAME` showed, e.g. Number(output, "Sun_0", "intensity").
    public static float Number(string output, string name, string field, int time = -1)
    {
        var block = Printed(output, name, time);
        var start = block.IndexOf(field + "=") + field.Length + 1;
        // Only digits, '.' and '-' are taken, so "fieldOfView=20 " reads as 20.
        return float.Parse(new string(block.Substring(start).TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray()));
    }

    // The lines that `print NAME` showed for that object: the given time it was printed (from 0), or the last.
    public static string Printed(string output, string name, int time = -1)
    {
        var lines = output.Split('\n');
        // A block starts with "NAME: " at the start of a line. The lines indented by two spaces
        // after it belong to the same block.
        var starts = Enumerable.Range(0, lines.Length).Where(i => lines[i].StartsWith(name + ": ")).ToArray();
        Assert.True(starts.Length > 0, name + " was not printed");
        // A negative time counts from the end, so -1 is the last print and -2 the one before it.
        int at = starts[time < 0 ? starts.Length + time : time];
        return string.Join("\n", lines.Skip(at).Take(1).Concat(lines.Skip(at + 1).TakeWhile(l => l.StartsWith("  "))));
    }
}
