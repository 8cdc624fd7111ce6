/*
 * Extracts a zip archive into a destination folder entry by entry, skipping any entry whose
 * resolved path falls outside that folder and creating folders as needed. When the archive holds
 * SolroRex.exe at its root, the copy in the startup folder is first moved to SolroRex.exe.bak in
 * the roaming application data folder, replacing any earlier backup.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace SolroRex
{
    class ZipHelp
    {
        public static void UnZip(string SrcFile, string DstDir, int BufferSize)
        {
            using FileStream fsIn = new FileStream(SrcFile, FileMode.Open, FileAccess.Read);
            using ZipInputStream zipStream = new ZipInputStream(fsIn);
            ZipEntry currentEntry;
            
            while ((currentEntry = zipStream.GetNextEntry()) != null)
            {
                // DstDir is joined to entry names by plain concatenation, so it must end with a
                // separator; e.g. "C:\app\" with "../x.dll" resolves to "C:\x.dll" and the entry
                // is skipped.
                if (!IsWithinDirectory(DstDir, DstDir + currentEntry.Name))
                {
                    continue;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(DstDir + currentEntry.Name));
                if (currentEntry.IsDirectory)
                {
                    continue;
                }
                if (currentEntry.Name == "SolroRex.exe")
                {
                    // File.Move throws when the target exists, so an earlier backup is deleted
                    // before the move.
                    if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SolroRex.exe.bak"))
                    {
                        File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SolroRex.exe.bak");
                        File.Move(Application.StartupPath + @"\SolroRex.exe", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SolroRex.exe.bak");
                    }
                    else
                    {
                        File.Move(Application.StartupPath + @"\SolroRex.exe", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SolroRex.exe.bak");
                    }
                }
                using FileStream fsOut = new FileStream(DstDir + currentEntry.Name, FileMode.Create, FileAccess.Write);
                int count;
                byte[] data = new byte[BufferSize];
                // Read returns only the current entry's bytes and 0 at its end, so each file gets
                // exactly its own data.
                while ((count = zipStream.Read(data, 0, data.Length)) > 0)
                {
                    fsOut.Write(data, 0, count);
                }

                fsOut.Close();


            }
            zipStream.Close();
            fsIn.Close();
           
        }

        private static bool IsWithinDirectory(string dstDir, string targetPath)
        {
            // Appending "_" and taking the directory name resolves dstDir itself even when it ends
            // in a separator; e.g. "C:\app\" gives "C:\app", which gets the separator back so
            // paths under "C:\app2\" do not match.
            string root = Path.GetDirectoryName(Path.GetFullPath(dstDir + "_"));
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(targetPath);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
