/*
 * Login reply carrying only a success flag, message and token, with no expiry or warehouse fields.
 */
namespace JsonDataClass
{
    public class JsonApiLoginResponseWithToken
    {

        public bool Success { get; set; }
        public string Token { get; set; }
        public string Message { get; set; }
      
        public JsonApiLoginResponseWithToken()
        {

        }
    }
}
