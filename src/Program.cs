/*
 * Starts an executable found in the launcher's own folder, then pauses before exiting. The first
 * argument names the file and the second sets the pause in milliseconds.
 */
using System.IO;
using System.Reflection;
using System.Threading;
using Process = System.Diagnostics.Process;
using ProcessStartInfo = System.Diagnostics.ProcessStartInfo;

namespace SimplestLauncher
{    
    class Program
    {
        const string DefaultExeFile = "acs.exe";
        
        static void Main(string[] args)
        {
            var exeName = args.Length > 0 ? args[0] : DefaultExeFile;
            // A non-numeric second argument makes int.Parse throw; without one, the pause is 4000
            // ms.
            var sleepTime = args.Length > 1 ? int.Parse(args[1]) : 4000;

            var currentPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

            if (currentPath == null) return;

            var fileToStart = Path.Combine(currentPath, exeName);

            // A named file that is absent falls back to the default name in the same folder.
            if (!File.Exists(fileToStart))
                fileToStart = Path.Combine(currentPath, DefaultExeFile);                       

            var startInfo = new ProcessStartInfo();
            startInfo.FileName = fileToStart;
            Process.Start(startInfo);
                        
            // Pauses for a fixed time after the start rather than waiting for the started process
            // to exit.
            Thread.Sleep(sleepTime);
        } 

    }
}
