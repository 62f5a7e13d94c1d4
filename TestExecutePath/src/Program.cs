/*
 * Prints five ways the runtime reports the program's location or working directory, each label and
 * value on separate lines, then waits for input.
 */
using System;
using System.Diagnostics;

namespace TestExecutePath
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("typeof(Program).Assembly.Location:\r\n{0}", typeof(Program).Assembly.Location);
            Console.WriteLine("");

            // Names the executable of the host process, which differs from the assembly path when
            // a separate host runs the program.
            Console.WriteLine("Process.GetCurrentProcess().MainModule.FileName:\r\n{0}", Process.GetCurrentProcess().MainModule.FileName);
            Console.WriteLine("");

            // Follows the directory the program was launched from, not where its files are stored.
            Console.WriteLine("Environment.CurrentDirectory:\r\n{0}", Environment.CurrentDirectory);
            Console.WriteLine("");

            Console.WriteLine("AppDomain.CurrentDomain.BaseDirectory:\r\n{0}", AppDomain.CurrentDomain.BaseDirectory);
            Console.WriteLine("");

            Console.WriteLine("AppDomain.CurrentDomain.SetupInformation.ApplicationBase:\r\n{0}", AppDomain.CurrentDomain.SetupInformation.ApplicationBase);
            Console.WriteLine("");

            // Blocks until input arrives so the printed paths stay visible.
            Console.Read();
        }


    }
}
