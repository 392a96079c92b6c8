/*
 * Authentication reply holding a JsonToken with a success flag and message; the token stays null
 * unless set.
 */
namespace JsonDataClass.Pelvilix
{
    public class PelvilixJsonAuthenticate 
    {
        public JsonToken Token { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
        public PelvilixJsonAuthenticate()
        {

        }
    }
    
}
