/*
 * Wraps C:\testdir in a DirectoryInfo. Only if that directory exists does it print its name and
 * root, list any existing subdirectories, and create "testsubdir" under it; otherwise it just
 * reports that the directory is missing.
 */
using System;
using System.IO;

namespace ValmeMex34
{
    public class DirectoryInfoExam
    {
        /// <summary>
        /// Pouziti tridy DirectoryInfo namisto Directory
        /// </summary>
        public static void Example()
        {
            var path = @"C:\testdir";

            // Creating the DirectoryInfo does not require the directory to exist, so existence is
            // tested separately through Exists.
            DirectoryInfo dir = new DirectoryInfo(path);

            if (dir.Exists)
            {
                Console.WriteLine("Jmeno : {0}", dir.Name);
                Console.WriteLine("Korenovy adresar : {0}", dir.Root);

                var subPath = "testsubdir";
                var subdirs = dir.GetDirectories();

                if (subdirs.Length > 0)
                {
                    Console.WriteLine("Obsazene podadresare : ");
                    foreach (var d in subdirs)
                        Console.WriteLine(d.Name);
                    Console.WriteLine("Vytvarim podadresar {0}..", subPath);
                }


                // Runs whether or not any subdirectories were listed; only the console messages
                // depend on subdirs being non-empty.
                dir.CreateSubdirectory(subPath);

            }
            else
                Console.WriteLine("Adresar {0} neexistuje", path);
        }
    }
}
