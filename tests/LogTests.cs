/*
 * Points the process's current directory at a fresh temporary folder for each test, so Log writes
 * land under its Log/yyyyMMdd folder. The tests then read the files back to check the line format:
 * a time, a tab, the text and CRLF, with one file per LogType.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using LogHelper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LogTests : IDisposable
{
    readonly string home = Directory.GetCurrentDirectory();
    readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public LogTests()
    {
        Directory.CreateDirectory(temp);
        Directory.SetCurrentDirectory(temp);
    }

    public void Dispose()
    {
        // The old directory is restored first, so the folder being deleted is no longer the
        // current directory.
        Directory.SetCurrentDirectory(home);
        Directory.Delete(temp, true);
    }

    string Day(string file)
    {
        return Path.Combine(temp, "Log", DateTime.Now.ToString("yyyyMMdd"), file);
    }

    string Read(string file)
    {
        return File.ReadAllText(Day(file));
    }

    [Fact]
    public void InfoEntriesAreAppendedToTheDaysInfoFile()
    {
        Log.Write(LogType.INFO, "first");
        Log.Write(LogType.INFO, "second");
        Assert.Matches(new Regex(@"^\d\d:\d\d:\d\d\tfirst\r\n\d\d:\d\d:\d\d\tsecond\r\n$"), Read("Info.txt"));
    }

    [Fact]
    public void EachTypeHasItsOwnFileAndErrorsEndWithABlankLine()
    {
        Log.Write(LogType.WARN, "w");
        Log.Write(LogType.ERROR, "e");
        Log.Write(LogType.DEBUG, "d");
        Assert.Matches(new Regex(@"^\d\d:\d\d:\d\d\tw\r\n$"), Read("Warn.txt"));
        Assert.Matches(new Regex(@"^\d\d:\d\d:\d\d\te\r\n\r\n$"), Read("Error.txt"));
        Assert.Matches(new Regex(@"^\d\d:\d\d:\d\d\td\r\n$"), Read("Debug.txt"));
    }

    [Fact]
    public void ExceptionsWriteMessageThenStackTraceAndNullWritesNothing()
    {
        Exception thrown;
        try { throw new InvalidOperationException("broken"); }
        catch (Exception e) { thrown = e; }
        Log.Write(LogType.WARN, thrown);
        Log.Write(LogType.INFO, (Exception)null);
        // Substring(9) skips the eight-character time and its tab.
        Assert.Equal("broken\r\n" + thrown.StackTrace + "\r\n", Read("Warn.txt").Substring(9));
        Assert.False(File.Exists(Day("Info.txt")));
    }
}
