using System;
using System.IO;

namespace ValmeMex34
{
    public class DirectoryExam
    {
        /// <summary>
        /// Prikladne vyuziti tridy Directory pri vytvareni
        /// adresare
        /// </summary>
        public static void Example()
        {
            var path = @"C:\testdir";

            //kontrola existence adresare
            if (Directory.Exists(path))
            {
                Console.WriteLine("Mazu stary adresar..");
                // Passing true removes the contents too. Without it, a non-empty directory makes
                // Delete throw IOException.
                Directory.Delete(path, true);
            }
            
            Console.WriteLine("Vytvarim novy adresar..");
            Directory.CreateDirectory(path);

            // This is local time five years ahead, so the shown creation time lies in the future.
            var date = DateTime.Now.AddYears(5);

            Console.WriteLine("Nastavuji cas vytvoreni adresare {0} na {1}", path, date);
            // pro ukazku nastavim cas vytvoreni do budoucna
            Directory.SetCreationTime(path, date);
        }
    }
}
