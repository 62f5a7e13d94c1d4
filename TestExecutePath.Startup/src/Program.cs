/*
 * Launches another executable by a relative path, prints whether it started or the exception
 * message, then waits for input before exiting.
 */
using System;
 
namespace TestExecutePath.Startup
{
    class Program
    {
        static void Main(string[] args)
        {
            // The relative path resolves against the current working directory, so it only finds
            // the target when run from the expected build folder.
            string file = @"..\..\..\TestExecutePath\bin\Debug\TestExecutePath.exe";
            Console.WriteLine("准备启动：" + file);
            try
            {
                System.Diagnostics.Process.Start(file); //启动外部程序
                Console.WriteLine("启动成功");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            // Blocks for input so the console stays open to show the outcome.
            Console.Read();
        }
    }
}
