/*
 * Maps a store code to one sub-location code and its description.
 */
namespace JsonDataClass.Pelvilix
{
    public class PelvilixJsonSubLocationMaster
    {
        public string StoreCode { get; set; }
        public string SubLocationCode { get; set; }
        public string SubLocationDesc { get; set; }
    }
}
