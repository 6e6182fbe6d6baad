/*
 * Watches a directory tree given by the caller and prints a console line for each create, change,
 * delete or rename it reports. WatchFile sets the path, attaches the four static handlers, and
 * narrows the notify filter. It then enables events and blocks on console input, so notifications
 * are printed only until Enter is pressed.
 */
using System;
using System.IO;

namespace ValmeMex34
{

    public class FileSystemWatcherExam
    {
        /// <summary>
        /// Priklad jednoducheho sledovace adresare
        /// </summary>
        /// <param name="path">Cesta k adresari</param>
        public static void WatchFile(string path)
        {
            FileSystemWatcher watcher = new FileSystemWatcher();
            watcher.Path = path;

            // zaregistrace udalosti, na kterych budu reagovat
            watcher.Changed += new FileSystemEventHandler(FSChanged);
            watcher.Deleted += new FileSystemEventHandler(FSDeleted);
            watcher.Renamed += new RenamedEventHandler(FSRenamed);
            watcher.Created += new FileSystemEventHandler(FSCreated);

             
             // DirectoryName is not in this filter, so renames of folders are not reported.
             watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite | NotifyFilters.Size;

            // sbirat informace i z podadresaru
            watcher.IncludeSubdirectories = true;

            // sleduj adresar
            watcher.EnableRaisingEvents = true;

            Console.WriteLine("Sleduji adresar {0}..", path);
            // Blocks the calling thread; the handlers are invoked on other threads while this
            // waits.
            Console.ReadLine();
        }

        private static void FSChanged(object sender, FileSystemEventArgs e)
        {
            Console.WriteLine("Objekt {0} v adresari byl zmenen  - {1}", e.Name, e.ChangeType);
        }

        private static void FSDeleted(object sender, FileSystemEventArgs e)
        {
            Console.WriteLine("V adresari byl smazan objekt {0}", e.Name);
        }

        private static void FSRenamed(object sender, RenamedEventArgs e)
        {
            // Prints the old full path but only the new name.
            Console.WriteLine("V adresari byl objekt {0} prejmenovan na {1}", e.OldFullPath, e.Name);
        }

        private static void FSCreated(object sender, FileSystemEventArgs e)
        {
            Console.WriteLine("V adresari byl vytvoren objekt {0}", e.Name);
        }
    }
}
