/*
 * Checks whether a byte array starts with a fixed five-byte signature, without reading any
 * further.
 */
namespace TorvoVel.Helpers
{
    public static class FileHelpers
    {
        public static bool IsPdf(this byte[] fileContent)
        {
            // Null or shorter input cannot hold the signature and returns false.
            if (fileContent == null || fileContent.Length < 5) return false;

            var magicNumbers = new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2D };
            
            for (var i = 0; i < magicNumbers.Length; i++)
            {
                if (magicNumbers[i] != fileContent[i])
                    return false;
            }
            return true;
        }
    }
}
