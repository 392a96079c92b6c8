/*
 * Carries only a username and password, both null until assigned.
 */
using System.Text.Json;
using Newtonsoft.Json;

namespace JsonDataClass
{
    public class JsonAuthSimple
    {
       
        public string Username { get; set; }
        public string Password { get; set; }
        public JsonAuthSimple()
        {  
           
        }
    }
}
