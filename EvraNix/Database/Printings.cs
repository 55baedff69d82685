/*
 * Database row for one printing job. It holds one or two related objects, the binary or file
 * content, the copy count and printer name, and when the job was printed.
 */
namespace EvraNix.Database
{
    using System;
    
    public class Printings
    {
        public int Id { get; set; }
        public Nullable<int> ObjectId { get; set; }
        public Nullable<int> ObjectTypeId { get; set; }
        public Nullable<int> MouldId { get; set; }
        public string Name { get; set; }
        public System.DateTime Date { get; set; }
        public Nullable<System.DateTime> Printed { get; set; }
        /// <summary>
        /// Content of the printing as raw bytes, alongside FilePath; either one may be used.
        /// </summary>
        public byte[] BinaryData { get; set; }
        public Nullable<int> PrintingType { get; set; }
        public Nullable<int> Object2Id { get; set; }
        public Nullable<int> ObjectType2Id { get; set; }
        public Nullable<int> CopiesNo { get; set; }
        public string ExternalPrinterName { get; set; }
        public string FilePath { get; set; }
        public string PrintLabel { get; set; }
        public Nullable<bool> SkipPrinter { get; set; }
    }
}
