using System;

namespace GGrShell
{
    static class Program
    {
        /// <summary>
        /// Reads the shell's input lines from the clipboard and writes each to standard output.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ClipboardLineSource lineSource = new ClipboardLineSource();
            while (!lineSource.IsEmpty)
                Console.WriteLine(lineSource.GetNextLine());
        }
    }
}
