using System.Runtime.Serialization;

namespace RalvoNex.Custom_Objects
{
    /// <summary>
    /// Answer of the web service operations: OK, a message and an id (or a negative error code).
    /// </summary>
    [DataContract]
    public class AResponse
    {
        [DataMember]
        public bool OK { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public int? MessageId { get; set; }
    }
}
