/*
 * Holds one set of login credentials: a company id, a user name and a password.
 */
namespace JsonDataClass.GARMENIX
{
    public class GarmenixErpLoginRequestDetailJson
    {
        public string CompanyId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
