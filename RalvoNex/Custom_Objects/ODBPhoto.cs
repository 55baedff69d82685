using System.Runtime.Serialization;

namespace RalvoNex.Custom_Objects
{
    /// <summary>
    /// A photo sent to be attached to a pro-forma invoice.
    /// </summary>
    [DataContract]
    public class ODBPhoto
    {
        [DataMember]
        public int DocumentId { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public byte[] PhotoData { get; set; }
    }
}
