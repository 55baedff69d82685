/*
 * Builds the path of a prefixed copy that sits beside a generated PDF, and deletes that copy when
 * it exists. DeleteOptimaCopyFor goes through GetOptimaCopyPath, so a blank path, or one ending in
 * a separator, throws ArgumentException before any file is touched.
 */
using System;
using System.IO;

namespace CalsaVo
{
    internal static class GeneratedPdfFileCleaner
    {
        private const string OptimaCopyPrefix = "Kopia ";

        internal static void DeleteOptimaCopyFor(string generatedFilePath)
        {
            var copyPath = GetOptimaCopyPath(generatedFilePath);

            if (File.Exists(copyPath))
                File.Delete(copyPath);
        }

        internal static string GetOptimaCopyPath(string generatedFilePath)
        {
            if (string.IsNullOrWhiteSpace(generatedFilePath))
                throw new ArgumentException("Generated PDF path is required.", "generatedFilePath");

            var directoryPath = Path.GetDirectoryName(generatedFilePath);
            var fileName = Path.GetFileName(generatedFilePath);

            if (string.IsNullOrWhiteSpace(fileName))
                throw new ArgumentException("Generated PDF file name is required.", "generatedFilePath");

            // Example: C:\out\a.pdf gives C:\out\Kopia a.pdf, while a bare a.pdf has an empty
            // directory and gives Kopia a.pdf.
            return string.IsNullOrEmpty(directoryPath)
                ? OptimaCopyPrefix + fileName
                : Path.Combine(directoryPath, OptimaCopyPrefix + fileName);
        }
    }
}
