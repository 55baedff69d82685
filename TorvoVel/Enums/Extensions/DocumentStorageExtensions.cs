/*
 * Sorts each warehouse document type into a direction of stock movement, for callers that branch
 * on direction rather than on the specific type. The mapping is a single stateless switch, so a
 * document type added later returns Unset until it gets a case here.
 */
namespace TorvoVel.Enums.Extensions
{
    public static class DocumentStorageExtensions
    {
        /// <summary>
        /// Mapowanie typu ruchu dokumentów magazynowych do typów wyliczeniowych.
        /// </summary>
        /// <param name="documentStorageTypes"></param>
        /// <returns></returns>
        public static DocumentStorageOperationTypes GetOperationType (this DocumentStorageTypes documentStorageTypes)
        {
            // Several types share one result through case fall-through; for example GMP and CMP
            // return Relocation just as MP does.
            switch (documentStorageTypes)
            {
                case DocumentStorageTypes.PM: 
                case DocumentStorageTypes.INO: 
                case DocumentStorageTypes.INK: 
                case DocumentStorageTypes.BO: 
                case DocumentStorageTypes.GPM:
                case DocumentStorageTypes.KS:
                case DocumentStorageTypes.CPM: 
                    return DocumentStorageOperationTypes.Inbound;
                
                case DocumentStorageTypes.WM: 
                case DocumentStorageTypes.GWM: 
                case DocumentStorageTypes.CWM: 
                    return DocumentStorageOperationTypes.Outbound;
                
                case DocumentStorageTypes.MP: 
                case DocumentStorageTypes.GMP: 
                case DocumentStorageTypes.CMP: 
                    return DocumentStorageOperationTypes.Relocation;
                
                // Any type not listed, including a number cast to the enum that names no member,
                // maps to Unset rather than throwing.
                default:
                    return DocumentStorageOperationTypes.Unset;
            }
        }
    }
}
