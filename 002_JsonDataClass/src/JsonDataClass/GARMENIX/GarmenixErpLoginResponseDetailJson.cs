/*
 * Holds a session id and a numeric employee id from a login response.
 */
namespace JsonDataClass.GARMENIX
{
    public class GarmenixErpLoginResponseDetailJson
    {
        public string FSessionId { get; set; }
        public int EmployeeId { get; set; }
    }
}
