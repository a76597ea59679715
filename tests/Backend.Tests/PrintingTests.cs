/*
 * Drives PrintingExample end to end. A 130-line temporary text file goes in, and the test waits
 * for a new PDF in $HOME/PDF, then reads it back with pdfinfo and pdftotext, which must be on the
 * path. A second test expects a path with no file to throw.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Backend.Tests
{
    public class PrintingTests
    {
        /// <summary>
        /// Reads all of standard output before waiting for exit, so a tool that fills the pipe
        /// cannot block; a non-zero exit gives null.
        /// </summary>
        static string Run(string tool, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(tool, arguments)
                { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode == 0 ? output : null;
            }
        }

        [Fact]
        public void PrintingATextFileGivesAPdfOfSeveralPagesWithItsLines()
        {
            var outbox = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(outbox);
            var before = Directory.GetFiles(outbox);
            var lines = Enumerable.Range(1, 130).Select(n => "Line " + n + " of the printed text").ToArray();
            var path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);

            new PrintingExample(path);

            string info = null;
            string pdf = null;
            // Polls once a second for up to 60 seconds. Files present before printing are
            // excluded, and a PDF that pdfinfo cannot read yet gives null, so the loop tries
            // again.
            for (var waited = 0; info == null && waited < 60; waited++)
            {
                Thread.Sleep(1000);
                pdf = Directory.GetFiles(outbox).Except(before).FirstOrDefault();
                info = pdf == null ? null : Run("pdfinfo", "\"" + pdf + "\"");
            }
            Assert.NotNull(info);
            // "Pages:" is six characters long, so a line such as "Pages:   3" leaves "3" to parse.
            var pages = int.Parse(info.Split('\n').First(l => l.StartsWith("Pages:")).Substring(6).Trim());
            Assert.True(pages > 1, "pages: " + pages);
            var text = Run("pdftotext", "\"" + pdf + "\" -");
            Assert.Contains(lines.First(), text);
            Assert.Contains(lines.Last(), text);
        }

        [Fact]
        public void PrintingAMissingFileThrows()
        {
            Assert.Throws<FileNotFoundException>(() => new PrintingExample(Path.Combine(Path.GetTempPath(), "no-such-file.txt")));
        }
    }
}
