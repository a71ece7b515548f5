using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CSV
{
    /// <summary>
    /// Reads a delimited text file row by row. The header rows are read when the reader is
    /// created; ReadRows then streams the remaining rows once, so a second pass needs a new
    /// reader. Fields are split on the column delimiter as they are: no quoting, no trimming (a
    /// '\r' before a '\n' row delimiter stays in the last field).
    /// </summary>
    public class CsvReader : IDisposable
    {
        private readonly StreamReader reader;
        private readonly char rowDelimiter;
        private readonly char columnDelimiter;

        /// <summary>
        /// The last of the header rows (empty when headerRowCount is 0).
        /// </summary>
        public string[] Header { get; private set; } = new string[0];

        public CsvReader(string path, Encoding encoding, char rowDelimiter, char columnDelimiter, int headerRowCount)
        {
            reader = new StreamReader(path, encoding);
            this.rowDelimiter = rowDelimiter;
            this.columnDelimiter = columnDelimiter;

            for (int i = 0; i < headerRowCount; i++)
            {
                Header = readRow() ?? Header;
            }
        }

        public IEnumerable<string[]> ReadRows()
        {
            string[] row;
            while ((row = readRow()) != null)
            {
                yield return row;
            }
        }

        public void Dispose()
        {
            reader.Dispose();
        }

        /// <summary>
        /// Null at the end of the file. A delimiter at the very end does not start another row.
        /// </summary>
        private string[] readRow()
        {
            if (reader.Peek() < 0)
            {
                return null;
            }

            var line = new StringBuilder();
            int c;
            while ((c = reader.Read()) >= 0 && c != rowDelimiter)
            {
                line.Append((char)c);
            }

            return line.ToString().Split(columnDelimiter);
        }
    }
}
