/*
 * Runs a small console demo: it writes one info and one warning line through the logger interface,
 * then prints the full type name of a new SocksHttpClientFactory and the default property values
 * of a fresh HttpResponseCli.
 */
using System;
using JalveTra;
using RalneRen;

namespace Example
{
    /// <summary>
    /// Writes each call as one console line with its severity.
    /// </summary>
    internal class ConsoleLogger : IGalretiaUtilsLoggerDelegateCli
    {
        /// <summary>
        /// Shared by all six Log methods, which differ only in the severity label; for example
        /// LogInfo("Program.cs", "Main", "example started", 30) prints "[Info] Program.cs:30 Main:
        /// example started".
        /// </summary>
        private static void Write(String severity, String fileName, String functionName, String message, UInt32 lineNumber)
        {
            Console.WriteLine("[{0}] {1}:{2} {3}: {4}", severity, fileName, lineNumber, functionName, message);
        }

        public void LogFatal(String fileName, String functionName, String message, UInt32 lineNumber) { Write("Fatal", fileName, functionName, message, lineNumber); }
        public void LogError(String fileName, String functionName, String message, UInt32 lineNumber) { Write("Error", fileName, functionName, message, lineNumber); }
        public void LogWarning(String fileName, String functionName, String message, UInt32 lineNumber) { Write("Warning", fileName, functionName, message, lineNumber); }
        public void LogInfo(String fileName, String functionName, String message, UInt32 lineNumber) { Write("Info", fileName, functionName, message, lineNumber); }
        public void LogVerbose(String fileName, String functionName, String message, UInt32 lineNumber) { Write("Verbose", fileName, functionName, message, lineNumber); }
        public void LogAOL(String fileName, String functionName, String message, UInt32 lineNumber) { Write("AOL", fileName, functionName, message, lineNumber); }
    }

    internal static class Program
    {
        private static void Main()
        {
            IGalretiaUtilsLoggerDelegateCli logger = new ConsoleLogger();
            // The file, function and line values are literals supplied by the caller, and the
            // logger prints them exactly as given.
            logger.LogInfo("Program.cs", "Main", "example started", 30);
            logger.LogWarning("Program.cs", "Main", "no HTTP client is configured", 31);

            var factory = new SocksHttpClientFactory();
            Console.WriteLine("Factory: {0}", factory.GetType().FullName);

            var response = new HttpResponseCli();
            // Headers is shown only as null or set, and a null Body as the word null; HttpCode is
            // cast to int so its numeric value is printed.
            Console.WriteLine("Default response: HttpCode={0}, Headers={1}, Body={2}", (int)response.HttpCode, response.Headers == null ? "null" : "set", response.Body ?? "null");
        }
    }
}
