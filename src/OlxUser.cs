/*
 * Plain property classes that nest a user record: OlxUser holds one OlxUserData, which in turn
 * holds an array of OlxUserImages and one OlxShowroomAddress. The classes have no logic, and every
 * property stays at its default, such as null or zero, until it is set.
 */
namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }

    public class OlxUserData
    {
        public string about { get; set; }
        public bool anonymous { get; set; }
        public bool has_phone { get; set; }
        public int id { get; set; }
        public OlxUserImages[] images { get; set; }
        public bool is_banned { get; set; }
        public bool is_business { get; set; }
        public bool is_phone_visible { get; set; }
        public string lang { get; set; }
        /// <summary>
        /// Typed as object, so it can hold a value of any shape with no fixed structure.
        /// </summary>
        public object locations { get; set; }
        public string name { get; set; }
        public bool name_provided { get; set; }
        public string phone { get; set; }
        public OlxShowroomAddress showroom_address { get; set; }
        public string verification_status { get; set; }
    }

    public class OlxUserImages
    {
        public string external_id { get; set; }
        public int height { get; set; }
        /// <summary>
        /// Declared long, unlike the int id of OlxUserData.
        /// </summary>
        public long id { get; set; }
        public string url { get; set; }
    }

    public class OlxShowroomAddress
    {
        public string Pincode { get; set; }
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string locality { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        /// <summary>
        /// Coordinates are held as strings, not numbers.
        /// </summary>
        public string latitude { get; set; }
        public string longitude { get; set; }
    }
}
