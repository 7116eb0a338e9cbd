using System;
using System.Diagnostics;
using System.IO;

namespace _1DMG.Tests
{
    /// <summary>
    /// Runs the built program in a pseudo-terminal, as a user does, because Console.ReadKey throws
    /// when input is redirected.
    /// </summary>
    public class ProgramRun
    {
        /// <summary>
        /// Starts the program, writes the keys to it, and returns all that it printed. A run that
        /// has not ended within a few seconds is killed.
        /// </summary>
        public static string Keys(string keys)
        {
            string dll = Path.Combine(AppContext.BaseDirectory, "_1DMG.dll");
            ProcessStartInfo start = new ProcessStartInfo("script", "-qec \"dotnet " + dll + "\" /dev/null")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            using (Process run = Process.Start(start))
            {
                run.StandardInput.Write(keys);
                run.StandardInput.Close();
                System.Threading.Tasks.Task<string> output = run.StandardOutput.ReadToEndAsync();
                if (!run.WaitForExit(10000))
                {
                    run.Kill(true);
                }
                return output.Result;
            }
        }
    }
}
