/*
 * Makes sure a fixed-path text file exists, appends a line, then prints its creation time and its
 * attributes after marking it Archive.
 */
using System;
using System.IO;

namespace ValmeMex33 {
    public class FileExams {
        public static void FileExam() {
            string path = @"C:\test.txt";
            //kontrola existence souboru
            if (!File.Exists(path)) {
                //vytvoreni
                Stream s = File.Create(path);
                // close the handle so AppendText can reopen the file
                s.Close();
            }
            //zapis
            StreamWriter writer = File.AppendText(path);
            writer.WriteLine("Radek textu");
            writer.Close();
            //cas vytvoreni
            Console.WriteLine("Cas vytvoreni : {0}",File.GetCreationTime(path));
            // replaces any existing attributes with Archive alone
            File.SetAttributes(path, FileAttributes.Archive);
            Console.WriteLine("Attributy : {0}",File.GetAttributes(path));
        }
    }
}
