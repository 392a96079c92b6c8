/*
 * Holds line and process strings with a list of EPC strings, which the constructor creates empty
 * so entries can be added straight away.
 */
using System.Collections.Generic;

namespace JsonDataClass.Development
{
    public class LeatherWare
    {
        public LeatherWare()
        {
            EPCs = new List<string>();
        }

        public string line { get; set; }
        public string process
        {
            get;
            set;
        }

        public List<string> EPCs { get; set; }
    }
}
