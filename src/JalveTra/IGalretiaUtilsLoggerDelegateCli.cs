/*
 * Declares a logging callback contract with six severity-named methods, each taking the source
 * file name, function name, message text and an unsigned line number, so implementers receive
 * call-site details alongside every message.
 */
using System;

namespace JalveTra
{
    public interface IGalretiaUtilsLoggerDelegateCli
    {
        void LogFatal(String fileName, String functionName, String message, UInt32 lineNumber);
        void LogError(String fileName, String functionName, String message, UInt32 lineNumber);
        void LogWarning(String fileName, String functionName, String message, UInt32 lineNumber);
        void LogInfo(String fileName, String functionName, String message, UInt32 lineNumber);
        void LogVerbose(String fileName, String functionName, String message, UInt32 lineNumber);
        void LogAOL(String fileName, String functionName, String message, UInt32 lineNumber);
    }
}
