/*
 * Runs the built executable under mono with redirected input and output, so tests type keys as
 * plain text. Output is collected by a background read from the start and returned whole once the
 * process ends.
 */
using System.Diagnostics;
using Xunit;

namespace SmallBasicProgram.Tests;

/// <summary>The built program under mono, typed at through its standard input.</summary>
internal sealed class RunningProgram : IDisposable
{
    /// <summary>
    /// Goes five levels up from the test output folder into the program's Debug net48 build, which
    /// must exist first.
    /// </summary>
    private static readonly string Exe = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory,
        "../../../../../src/bin/Debug/net48/SmallBasicProgram.exe"));

    private readonly Process _process;
    private readonly Task<string> _output;

    private RunningProgram()
    {
        _process = Process.Start(new ProcessStartInfo("mono", $"\"{Exe}\"")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            UseShellExecute = false,
        })!;
        // Reading starts at once, so the pipe keeps draining while the program waits for keys.
        _output = _process.StandardOutput.ReadToEndAsync();
    }

    /// <summary>
    /// Valid only after the process has exited, which is why Run reads it after Finish.
    /// </summary>
    public int ExitCode => _process.ExitCode;

    public static RunningProgram Start() => new();

    /// <summary>Types the keys, closes the input and returns all the program printed once it ended.</summary>
    public static (string Output, int ExitCode) Run(string keys)
    {
        using var program = Start();
        return (program.Finish(keys), program.ExitCode);
    }

    public void Type(string keys)
    {
        _process.StandardInput.Write(keys);
        _process.StandardInput.Flush();
    }

    public string Finish(string keys)
    {
        Type(keys);
        // With input closed, the stub's line and key reads end the program, so it stops even when
        // the keys run out.
        _process.StandardInput.Close();
        Assert.True(_process.WaitForExit(30_000), "the program did not end");
        return _output.Result;
    }

    public void Dispose()
    {
        if (!_process.HasExited)
        {
            // Kills the whole process tree if a test left it running, for example after a failed
            // assert.
            _process.Kill(true);
        }
        _process.Dispose();
    }
}
