/*
 * Mirrors a geocoding reply: a status string and an array of results, each reaching latitude and
 * longitude through Geometry.Location. Results is not pre-created.
 */
namespace JsonDataClass.FENSAVEX
{
    public class GoogleAPIResponseJson
    {
        public string Status { get; set; }
        public Result[] Results { get; set; }
    }

    public class Result
    {
        public Geometry Geometry { get; set; }
    }

    public class Geometry
    {
        public Location Location { get; set; }
    }

    public class Location
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
    }
}
