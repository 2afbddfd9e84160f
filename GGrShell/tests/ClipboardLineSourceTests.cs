/*
 * Checks how ClipboardLineSource splits clipboard text into lines: each test puts a string on the
 * real clipboard and compares the lines read until IsEmpty, covering backslash continuation,
 * dropped carriage returns, a backslash ending the text and a trailing newline.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using GGrShell;
using Xunit;

public class ClipboardLineSourceTests
{
    // Puts the text on the real clipboard and reads it back through ClipboardLineSource,
    // on an STA thread as the program's Main runs.
    static List<string> ReadLines(string clipboardText)
    {
        var lines = new List<string>();
        var thread = new Thread(() =>
        {
            Clipboard.SetText(clipboardText);
            var source = new ClipboardLineSource();
            while (!source.IsEmpty)
                lines.Add(source.GetNextLine());
        });
        // Clipboard calls need a single-threaded apartment; Join makes the list complete before it
        // is returned.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        return lines;
    }

    [Fact]
    public void ContinuedLinesAreJoinedAndCarriageReturnsDropped()
    {
        Assert.Equal(new[] { "a b", "c", "d" }, ReadLines("a \\\r\nb\r\nc\nd"));
    }

    [Fact]
    public void BackslashOnLastLineReturnsPartialText()
    {
        Assert.Equal(new[] { "x", "y" }, ReadLines("x\ny\\"));
    }

    [Fact]
    public void FinalEmptyPieceIsTakenBeforeIsEmpty()
    {
        Assert.Equal(new[] { "a", "" }, ReadLines("a\n"));
    }
}
