/*
 * Appends each exception, stamped with local time, to ErrorLog.txt in the current working
 * directory.
 */
using System;
using System.IO;

namespace TelviLio.Helpers
{
    public static class LogHelper
    {
        public static void LogWrite(Exception ex)
        {
            File.AppendAllText("ErrorLog.txt", $"{DateTime.Now}: {ex}\n");
        }
    }
}
