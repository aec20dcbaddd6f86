/*
 * Prints both AppVer version strings, then the shared monitor's message for each command-line
 * code, then creates and disposes each plug-in object, disposing the monitor last.
 */
using System;
using AudioUtilsPlugin;
using ExtraLib;
using MediaProjectPlugin;
using PerformancePlugin;

namespace Example
{
    /// <summary>
    /// Does the host program's part: loads the plug-ins, asks them, and unloads them.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine(AppVer.GetAppVerInfo());
            Console.WriteLine(AppVer.GetInternalVerInfo());

            PerformanceMonitor monitor = PerformanceMonitor.GetInstance();
            foreach (string arg in args)
            {
                // int.Parse throws on an argument that is not an integer, which ends the run
                // before anything is disposed.
                Console.WriteLine(arg + ": " + monitor.GetMessage(int.Parse(arg)));
            }

            new MediaProjectFileUtility().Dispose();
            new AudioRecoder().Dispose();
            new CCalcFileAudioDB().Dispose();
            monitor.Dispose();
        }
    }
}
