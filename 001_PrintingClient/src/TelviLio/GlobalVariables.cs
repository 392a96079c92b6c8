/*
 * Holds one process-wide connection flag that any code can read or set.
 */
namespace TelviLio
{
    public static class GlobalVariables
    {
        public static bool IsConnected { get; set; }
    }
}
