namespace CalsaVo.Custom_Objects
{
    /// <summary>
    /// A loader task read from a JSON file: the object and, for some tasks, a second one.
    /// </summary>
    public class FileTask
    {
        public int? ObjectId { get; set; }
        public int? ObjectTypeId { get; set; }
        public int? Object2Id { get; set; }
        public int? ObjectType2Id { get; set; }
    }
}
