/*
 * Looks up a named desktop process, politely asks the first match to close its main window, and
 * waits a fixed delay before exiting with code 0 either way.
 */
namespace ProcessTerm
{
    using System;
    using System.Threading;
    using System.Diagnostics;


    class Program
    {
        static void Main(string[] args)
        {
            System.Console.WriteLine( "Quaroro Online Updater, v1.0, Copyright (C) 2007, Quaroro Software LLC. All Rights Reserved" );
            System.Threading.Thread.Sleep(1000);

            System.Console.WriteLine("Checking if Outlook running...");
            System.Threading.Thread.Sleep(1000);
                // The lookup returns an empty array when nothing matches, so Length alone chooses
                // the branch.
                Process[] processes = System.Diagnostics.Process.GetProcessesByName("outlook");
                if (processes.Length > 0)
                {
                    System.Console.WriteLine("Closing Outlook...");
                    // This sends a close request rather than killing the process, and only
                    // processes[0] is asked.
                    processes[0].CloseMainWindow();
                    System.Console.WriteLine("Waiting for Outlook to unload...");
                    // The five-second pause (5 * 1000 ms) gives the process time to exit before
                    // the program ends.
                    System.Threading.Thread.Sleep(5 * 1000);
                }
                else
                {
                    System.Console.WriteLine("Outlook not running.");
                }
            System.Console.WriteLine("Done, Exiting.");
            System.Environment.Exit(0);
        }
    }
}
