/*
 * Plain data holder pairing a serial string with the date it was received.
 */
using System;

namespace TelviLio.MVVM.Model
{
    public class TagModel
    {
        public string Serial { get; set; }
        public DateTime ReceivedDate { get; set; }
    }
}
