/*
 * Loads the clipboard text once and serves it line by line, joining any line that ends in a
 * backslash with the following line. The lines are stored in reverse order so that each read takes
 * from the end of the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GGrShell
{
    public class ClipboardLineSource
    {
        private readonly List<String> clipboardContent;

        public ClipboardLineSource()
        {
            clipboardContent = new List<String>(Clipboard.GetText().Split('\n'));
            // The first line now sits last, so removing it never shifts the rest.
            clipboardContent.Reverse();
        }

        public String GetNextLine()
        {
            StringBuilder sb = new StringBuilder();
            bool more;
            do
            {
                int index = clipboardContent.Count - 1;
                // If the list runs out partway through a continuation, the text joined so far is
                // returned. If nothing is left at all, an empty string is returned.
                if (index < 0)
                    break;
                String s = clipboardContent[index].Trim('\r');
                clipboardContent.RemoveAt(index);
                // The backslash is dropped and the next line is appended directly, so "ab\"
                // followed by "cd" gives "abcd".
                more = s.EndsWith("\\");
                sb.Append(more ? s.Substring(0, s.Length - 1) : s);
            }
            while(more);
            return sb.ToString();
        }

        public Boolean IsEmpty
        {
            get { return clipboardContent.Count == 0; }
        }
    }
}
