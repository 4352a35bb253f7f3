using System;
using System.IO;

namespace Peltevel
{
    /// <summary>
    /// File operations for the profile folders. Paths may be written with backslashes; they are
    /// turned into the platform's separator first.
    /// </summary>
    public static class FileHelper
    {
        private static string Native(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Paths (folder + file name) of the matching files directly in the folder; empty when the
        /// folder does not exist.
        /// </summary>
        public static string[] GetFileNames(string folder, string pattern)
        {
            folder = Native(folder);
            if (!Directory.Exists(folder))
            {
                return new string[0];
            }
            return Directory.GetFiles(folder, pattern, SearchOption.TopDirectoryOnly);
        }

        public static void CreateDirectory(string folder)
        {
            Directory.CreateDirectory(Native(folder));
        }

        /// <summary>
        /// Creates (or empties) the file and closes it. False when the path is not usable.
        /// </summary>
        public static bool CreateFile(string path)
        {
            try
            {
                File.Create(Native(path)).Dispose();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void DeleteFile(string path)
        {
            File.Delete(Native(path));
        }

        /// <summary>
        /// Deletes the matching files directly in the folder; a missing folder is no error.
        /// </summary>
        public static void DeleteFiles(string folder, string pattern)
        {
            foreach (string file in GetFileNames(folder, pattern))
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Moves the file to the new name; false when the source is missing, the target exists or
        /// the name is not usable.
        /// </summary>
        public static bool RenameFile(string from, string to)
        {
            try
            {
                File.Move(Native(from), Native(to));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
