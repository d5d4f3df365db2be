/*
 * Writes the listed files into a new zip archive, first deleting any file already at the
 * destination. Returns whether the archive exists afterwards, and returns false when any step
 * throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace PipeTracerShared.Utilities
{
    public static class ZipFiles
    {

        public static bool Zip(List<string> filesToZip, string destinationZipFullPath)
        {
            try
            {
                if (File.Exists(destinationZipFullPath))
                {
                    File.Delete(destinationZipFullPath);
                }

                using (var archive = ZipFile.Open(destinationZipFullPath, ZipArchiveMode.Create))
                {
                    foreach (var filePath in filesToZip)
                    {
                        // Each entry is named by the file name alone, so the folder structure is
                        // lost inside the archive.
                        archive.CreateEntryFromFile(filePath, Path.GetFileName(filePath), CompressionLevel.Optimal);
                    }
                }

                return File.Exists(destinationZipFullPath);
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing input file, is only printed to the console and
                // reported as false.
                Console.WriteLine("Exception: " + ex.Message);
                return false;
            }
        }
    }
}
