/*
 * Every read of ClientIcon builds a new Icon from the embedded ClientIcon.ico manifest resource.
 */
using System.Drawing;

namespace TelviLio.Properties
{
    internal static class Resources
    {
        internal static Icon ClientIcon
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("TelviLio.Properties.ClientIcon.ico")); }
        }
    }
}
