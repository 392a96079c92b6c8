/*
 * Authentication result whose constructor creates an empty JsonAuth, so AuthHeader starts non-null
 * and callers can fill its fields without a null check.
 */
namespace JsonDataClass
{

    public class JsonAuthResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public JsonAuth AuthHeader { get; set; }
        public JsonAuthResponse()
        {
            AuthHeader = new JsonAuth();
        }
    }
}
