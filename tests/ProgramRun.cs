/*
 * Returns a child program's non-empty output lines and fails the test on a non-zero exit code.
 */
using System;
using System.Diagnostics;
using System.Text;

namespace Patterns.Tests
{
    // Runs a built program as a user does: dotnet <program>.dll, its App.config beside it, standard input closed.
    public static class ProgramRun
    {
        public static string[] Lines(string program)
        {
            ProcessStartInfo start = new ProcessStartInfo("dotnet", program + ".dll")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using (Process process = Process.Start(start))
            {
                // Closing input means any console read in the program gets end of stream instead
                // of waiting.
                process.StandardInput.Close();
                // Output is read to the end before WaitForExit so a full pipe buffer can't stall
                // both processes.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }
    }
}
