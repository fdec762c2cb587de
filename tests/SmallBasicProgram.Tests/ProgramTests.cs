/*
 * Runs the built program end to end through RunningProgram and checks what it prints. Most tests
 * feed a whole session of keys at once, then count fixed phrases or pick out result lines. Each
 * session logs in with Login and leaves with Exit. Counting the menu prompt therefore tells how
 * many times the program came back to the menu: once at the start, plus once for each return. A
 * single character is taken as a menu key, while a reply that is a line ends with a newline. The
 * last test drives the graphics window with xdotool and needs a display.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
using Xunit;

namespace SmallBasicProgram.Tests;

public class ProgramTests
{
    /// <summary>
    /// Password line that every session starts with.
    /// </summary>
    private const string Login = "holler\n";
    /// <summary>
    /// Menu key 8 followed by a y line, which ends the program after Goodbye.
    /// </summary>
    private const string Exit = "8y\n";
    private const string Menu = "What do you want to do?";

    /// <summary>
    /// Counts literal occurrences; Regex.Escape keeps the question mark in Menu from acting as a
    /// regex token.
    /// </summary>
    private static int Count(string output, string text) => Regex.Matches(output, Regex.Escape(text)).Count;

    /// <summary>
    /// Takes the text after the label on each result line, in printed order, with the trailing
    /// carriage return or spaces trimmed.
    /// </summary>
    private static string[] Results(string output) =>
        Regex.Matches(output, "The result is: (.*)").Select(match => match.Groups[1].Value.TrimEnd()).ToArray();

    [Fact]
    public void LoginRefusesOtherSpellingsAndAsksAgain()
    {
        // Two refusals and three prompts mean that the third reply is the one let through.
        var (output, _) = RunningProgram.Run("HOLLER\nx holler\nxHoller\n" + Exit);

        Assert.Equal(2, Count(output, "You entered wrong. Please try again."));
        Assert.Equal(3, Count(output, "Enter the password: "));
        Assert.Contains("Authorization Granted.", output);
    }

    [Fact]
    public void KeyOutsideTheMenuRedrawsIt()
    {
        // Key 9 is not a menu choice, so the menu prints a second time before Exit.
        var (output, _) = RunningProgram.Run(Login + "9" + Exit);

        Assert.Equal(2, Count(output, Menu));
        Assert.Contains("Goodbye.", output);
    }

    [Fact]
    public void CalculatorGivesEachOperationsResult()
    {
        // In each block the leading 1 is the menu key, so the first number read is 7, and
        // ReadNumber skips the x before the 2. With +, -, * and / this gives 9, 5, 14 and 3.5. In
        // 11a2 the a is dropped, so the sum is 12 + 3 = 15. The % block prints no result.
        var (output, _) = RunningProgram.Run(Login
            + "17\nx2\nx+\nxx" + "17\nx2\nx-\nxx" + "17\nx2\nx*\nxx" + "17\nx2\nx/\nxx"
            + "11a2\nx3\nx+\nxx" + "17\nx2\nx%\nxx" + Exit);

        Assert.Equal(new[] { "9", "5", "14", "3.5", "15" }, Results(output));
        // Six calculator visits give six returns, and the seven menus include the first one.
        Assert.Equal(6, Count(output, "Time to go back."));
        Assert.Equal(7, Count(output, Menu));
        Assert.Contains("Goodbye.", output);
    }

    [Fact]
    public void CalculatorNumbersFollowSmallBasicRules()
    {
        // A division by zero gives 0, decimals print without trailing zeros, and in a typed number
        // Backspace erases, a minus counts only first and a second decimal point is dropped.
        var (output, _) = RunningProgram.Run(Login
            + "17\nx0\nx/\nxx" + "12.5\nx2.5\nx+\nxx" + "1-1-9\b2..5\nx3\nx*\nxx" + Exit);

        // After menu key 1, 7 / 0 gives 0 and 2.5 + 2.5 prints 5. The keys -1-9, backspace, 2..5
        // read as -12.5, and -12.5 * 3 gives -37.5.
        Assert.Equal(new[] { "0", "5", "-37.5" }, Results(output));
    }

    [Theory]
    [InlineData("2xx", "TERMS AND POLICIES:")]
    [InlineData("3xx", "ABOUT")]
    [InlineData("5x", "UPDATE LOG for v2.5:")]
    [InlineData("6x", "Upcoming updates for the next version: v3")]
    public void ScreenShowsItsHeadingAndComesBack(string keys, string heading)
    {
        // Each key string is the menu choice followed by the keys that screen waits for; two menus
        // mean it returned once.
        var (output, _) = RunningProgram.Run(Login + keys + Exit);

        Assert.Contains(heading, output);
        Assert.Equal(2, Count(output, Menu));
    }

    [Fact]
    public void DevelopersCodeShowsRemindersUntilDone()
    {
        // The first visit answers A, then n before y; the second answers B. The asserts expect two
        // reminders, two done questions, one refusal line and three menus, since both visits
        // return.
        var (output, _) = RunningProgram.Run(Login + "4\n\n\n\nA\nxn\nxy\n" + "4\n\n\n\nB\n" + Exit);

        Assert.Equal(2, Count(output, "Reminders: "));
        Assert.Equal(2, Count(output, "You done Y/N: "));
        Assert.Contains("Wrong typed? Let's go to the menu.", output);
        Assert.Equal(3, Count(output, Menu));
    }

    [Fact]
    public void BrinkAnsweredNoGoesBack()
    {
        var (output, _) = RunningProgram.Run(Login + "7\n\n\n\n\nN\nx" + Exit);

        Assert.Contains("It seems that you changed your mind. Let's go back.", output);
        Assert.Equal(2, Count(output, Menu));
    }

    [Fact]
    public void ExitAnsweredNoGoesBackAndYesEndsTheProgram()
    {
        // Exit is tried twice: n goes back to the menu, and Exit's y then ends the program.
        // Program.End exits with code 0, and Goodbye is the last text printed.
        var (output, exitCode) = RunningProgram.Run(Login + "8n\nx" + Exit);

        Assert.Equal(2, Count(output, Menu));
        Assert.EndsWith("Goodbye.", output.TrimEnd());
        Assert.Equal(0, exitCode);
    }

    private static string Xdotool(params string[] arguments)
    {
        // Only standard output is redirected, since the search commands print the ids of the
        // windows they find.
        using var xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { RedirectStandardOutput = true })!;
        string output = xdotool.StandardOutput.ReadToEndAsync().Result;
        // Output is read to its end before the wait, and the wait then gives up after 20 seconds
        // and fails the test.
        if (!xdotool.WaitForExit(20_000))
        {
            xdotool.Kill();
            Assert.Fail("xdotool " + string.Join(' ', arguments) + " did not answer");
        }
        return output.Trim();
    }

    /// <summary>
    /// With --onlyvisible a hidden window is not matched, so empty output means it is not shown.
    /// </summary>
    private static bool Visible(string title) => Xdotool("search", "--onlyvisible", "--name", title) != "";

    [Fact]
    public void BrinkWindowHidesOnAClickOnTheRectangle()
    {
        // xdotool takes the name as a regular expression; the anchors make it match the whole
        // title only.
        const string title = "^Brink Window Experimental$";
        using var program = RunningProgram.Start();
        // Type leaves input open, so the program keeps running while the window is driven.
        program.Type(Login + "7\n\n\n\n\nY\n");
        foreach (string message in new[] { "^Welcome$", "^Reminder$" })
        {
            // --sync waits for each message box to appear, then Return goes to the first match,
            // %1, to close it.
            Xdotool("search", "--sync", "--onlyvisible", "--name", message, "key", "--window", "%1", "Return");
        }
        string window = Xdotool("search", "--sync", "--onlyvisible", "--name", title);

        // Coordinates are relative to the window; a click away from the rectangle must leave it
        // shown.
        Xdotool("mousemove", "--window", window, "600", "50", "click", "1");
        Assert.True(Visible(title));

        // This click lands on the rectangle, and the loop polls for up to 10 seconds for the
        // window to hide.
        Xdotool("mousemove", "--window", window, "345", "325", "click", "1");
        var hiding = Stopwatch.StartNew();
        while (Visible(title) && hiding.ElapsedMilliseconds < 10_000)
        {
        }
        Assert.False(Visible(title));

        // Two menus show that the program went back to the menu after the window hid.
        string output = program.Finish(Exit);
        Assert.Equal(2, Count(output, Menu));
        Assert.Contains("Goodbye.", output);
    }
}
