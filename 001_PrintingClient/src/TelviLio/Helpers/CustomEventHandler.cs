/*
 * Static event hub: code raises RecentJobEvent with a print job, and subscribers get it without a
 * reference to the sender.
 */
using System;
using TelviLio.MVVM.View;

namespace TelviLio.Helpers
{
    public static class CustomEventHandler
    {
        public static event EventHandler<JsonItemPrint> RecentJobEvent;

        public static void RaiseRecentJobEvent(object sender, JsonItemPrint job)
        {
            // The null-conditional call skips invocation when nobody has subscribed.
            RecentJobEvent?.Invoke(sender, job);
        }
    }
}
