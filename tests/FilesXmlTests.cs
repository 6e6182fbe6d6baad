/*
 * Exercises the file, stream, XML, serialization, XSLT and DataSet parts. Each runs in a new empty
 * folder from Part.NewFolder or in a copy of the part's files from Part.FreshCopy, so runs do not
 * see each other's files. Windows-style names such as C:\pokus.txt end up inside that folder, and
 * the tests find them by combining the same name with it. Several tests run an example twice in
 * one folder to check how it behaves when files or directories already exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using Xunit;

namespace Tests
{
    /// <summary>Files, XML, serialization and XSLT, each in a fresh working folder.</summary>
    public class FilesXmlTests
    {
        [Fact]
        public void FileStreamAndBinaryWriter025()
        {
            string folder = Part.NewFolder();
            Part.Example(ValmeMex32.StreamExamples.ZapisBytuDoSouboru, folder: folder);
            // Four bytes, 1 to 4, are written, and reading them back prints one value per line.
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(Path.Combine(folder, @"C:\pokus.txt")));
            Assert.Equal(new[] { "1", "2", "3", "4" }, Part.Lines(Part.Example(ValmeMex32.StreamExamples.NacteniBytuZeSouboru, folder: folder)));

            Part.Example(ValmeMex32.StreamExamples.ZapisPomociBinaryWriteru, folder: folder);
            // 69.69 is formatted under the current culture, which matches how the reader prints
            // the double.
            Assert.Equal(new[] { "Retezec", "69", 69.69.ToString() }, Part.Lines(Part.Example(ValmeMex32.StreamExamples.CteniPomociBinaryReaderu, folder: folder)));
        }

        [Fact]
        public void ReadingAMissingFile025Throws()
        {
            // With no file written beforehand, opening it throws FileNotFoundException, which
            // leaves the example.
            Assert.Throws<FileNotFoundException>(() => Part.Example(ValmeMex32.StreamExamples.NacteniBytuZeSouboru));
        }

        [Fact]
        public void FileStreamReaderWriterMemoryStream026()
        {
            string folder = Part.NewFolder();
            Part.Example(ValmeMex33.FileExams.FileExam, folder: folder);
            // After two runs the file holds one line per run, and the second run prints the
            // creation time and the attributes first.
            string[] printed = Part.Lines(Part.Example(ValmeMex33.FileExams.FileExam, folder: folder));
            Assert.StartsWith("Cas vytvoreni : ", printed[0]);
            Assert.StartsWith("Attributy : ", printed[1]);
            Assert.Equal(new[] { "Radek textu", "Radek textu" }, File.ReadAllLines(Path.Combine(folder, @"C:\test.txt")));

            Part.Example(ValmeMex33.StreamExams.ZapisPomociStreamWriteru, folder: folder);
            Assert.Equal(new[] { "Prvni radek", "Druhy radek" }, Part.Lines(Part.Example(ValmeMex33.StreamExams.CteniPomociStreamReaderu, folder: folder)));
            Assert.Equal("Data zapsana proudem do pameti", Part.Example(ValmeMex33.StreamExams.PraceSMemoryStreamem).Trim());
        }

        [Fact]
        public void DirectoryAndDirectoryInfo027()
        {
            string folder = Part.NewFolder();
            // In a new folder the directory does not exist yet.
            Assert.Equal("Adresar C:\\testdir neexistuje", Part.Example(ValmeMex34.DirectoryInfoExam.Example, folder: folder).Trim());

            Assert.Equal("Vytvarim novy adresar..", Part.Lines(Part.Example(ValmeMex34.DirectoryExam.Example, folder: folder))[0]);
            // On the second run the example finds the old directory, deletes it and creates it
            // again.
            string[] again = Part.Lines(Part.Example(ValmeMex34.DirectoryExam.Example, folder: folder));
            Assert.Equal(new[] { "Mazu stary adresar..", "Vytvarim novy adresar.." }, again.Take(2).ToArray());

            // The backslash name is relative to the Unix working folder, so its root is /.
            Assert.Equal(new[] { "Jmeno : C:\\testdir", "Korenovy adresar : /" }, Part.Lines(Part.Example(ValmeMex34.DirectoryInfoExam.Example, folder: folder)));
            Assert.True(Directory.Exists(Path.Combine(folder, @"C:\testdir", "testsubdir")));
            // A later run lists the subdirectory left by the previous run and then creates it
            // again.
            Assert.Equal(new[] { "Obsazene podadresare : ", "testsubdir", "Vytvarim podadresar testsubdir.." },
                Part.Lines(Part.Example(ValmeMex34.DirectoryInfoExam.Example, folder: folder)).Skip(2).ToArray());
            // DirectoryExam still starts with the delete-and-create lines when the directory
            // already has a subdirectory.
            Assert.Equal(again.Take(2), Part.Lines(Part.Example(ValmeMex34.DirectoryExam.Example, folder: folder)).Take(2));
        }

        /// <summary>
        /// Serves as the example's input: each ReadLine creates the file and returns an empty line,
        /// so the watcher sees a creation while the example waits.
        /// </summary>
        class CreateFileOnReadLine : TextReader
        {
            readonly string file;
            public CreateFileOnReadLine(string file) { this.file = file; }
            public override string ReadLine()
            {
                File.WriteAllText(file, "novy");
                return "";
            }
        }

        [Fact]
        public void FileSystemWatcher027SeesANewFile()
        {
            string watched = Part.NewFolder();
            // Collection stops once the creation message for novy.txt has been printed.
            string printed = Part.Example(() => ValmeMex34.FileSystemWatcherExam.WatchFile(watched),
                reader: new CreateFileOnReadLine(Path.Combine(watched, "novy.txt")), until: "vytvoren objekt novy.txt");
            Assert.StartsWith("Sleduji adresar " + watched + "..", printed);
            Assert.Contains("V adresari byl vytvoren objekt novy.txt", printed);
        }

        [Fact]
        public void IsolatedStorageAndStringReaderWriter028()
        {
            // Going two seconds back allows for coarse file timestamps, so a file written during
            // this run still counts as new.
            DateTime start = DateTime.Now.AddSeconds(-2);
            Part.Example(ValmeMex35.IsolatedStorageExam.WritingExam);
            string stores = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".isolated-storage");
            // The store's folder name is not known, so all stores are searched for a test.txt that
            // was written during this run and holds the bytes 1, 2, 3.
            Assert.Contains(Directory.GetFiles(stores, "test.txt", SearchOption.AllDirectories),
                f => File.GetLastWriteTime(f) >= start && File.ReadAllBytes(f).SequenceEqual(new byte[] { 1, 2, 3 }));

            Assert.Equal(new[] { "Vytvarim adresar tempdir", "Vytvarim soubor temp.tmp", "Mazu soubor temp.tmp", "Mazu adresar tempdir" },
                Part.Lines(Part.Example(ValmeMex35.IsolatedStorageExam.DeletingExam)));

            Assert.Equal(new[] { "Prvni radek textu", "Druhy radek textu", "Treti radek textu" }, Part.Lines(Part.Example(ValmeMex35.StringReaderExam.RunExam)));
            // 5.4 uses the current culture's decimal separator, as the writer does.
            Assert.Equal(new[] { 5.4.ToString(), "Text" }, Part.Lines(Part.Example(ValmeMex35.StringWriterExam.RunExam)));
        }

        [Fact]
        public void BinaryAndSoapSerialization032()
        {
            string folder = Part.FreshCopy("032_ValmeMex40");
            // The program serializes into the copied folder, and the XML file lands under a folder
            // named C:.
            Part.Program("032_ValmeMex40", "ValmeMex40", folder: folder);
            Assert.Contains("Novak", File.ReadAllText(Path.Combine(folder, "C:", "jannovak.xml")));
            // Deserialization reads the file that the program just wrote in the same folder.
            Assert.Equal("Deserializovana osoba je Jan Novak", Part.Example(ValmeMex40.BinaryFormatterPriklady.Deserializace, folder: folder).Trim());
        }

        [Fact]
        public void UnserializableMember032IsRefused()
        {
            // Serializing an object with a member of a type that is not serializable throws
            // SerializationException.
            Assert.Throws<SerializationException>(() => Part.Example(ValmeMex40.Pokus.Pokusna, folder: Part.FreshCopy("032_ValmeMex40")));
        }

        [Fact]
        public void CustomSerialization033()
        {
            string folder = Part.FreshCopy("033_Main");
            Assert.Equal("Moc dobra zarovka", Part.Program("033_Main", "ValmeMex41", folder: folder).Trim());
            Assert.True(File.Exists(Path.Combine(folder, "zarovka.bin")));

            // the age is not serialized; the callback computes it again after deserialization (three days before the fortieth birthday)
            var stream = new MemoryStream();
            var formatter = new BinaryFormatter();
            // AddYears(-40).AddDays(3) puts the fortieth birthday three days ahead, so Vek must be
            // 39, while counting whole years alone would give 40.
            formatter.Serialize(stream, new ValmeMex41.Deserializace.Osoba("Jan", "Novak", DateTime.Today.AddYears(-40).AddDays(3)));
            // Position is reset to 0, so Deserialize reads from the start of what Serialize wrote.
            stream.Position = 0;
            var osoba = (ValmeMex41.Deserializace.Osoba)formatter.Deserialize(stream);
            Assert.Equal(39, osoba.Vek);
            Assert.Equal("Novak", osoba.Prijmeni);
        }

        [Fact]
        public void XmlReaderAndWriter034()
        {
            string[] attributes = Part.Lines(Part.Program("034_PrikladyZ43", "ValmeMex43"));
            // The first eleven lines are skipped, and the last four list the attributes of the
            // employee Karel Joudek.
            Assert.Equal(new[] { "Element : zamestnanec", "Nazev : jmeno - Hodnota : Karel", "Nazev : prijmeni - Hodnota : Joudek", "Nazev : pozice - Hodnota : Tester" }, attributes.Skip(11).ToArray());

            string folder = Part.FreshCopy("034_PrikladyZ43");
            // Each employee prints three lines and a blank line, and the first employee is Jan
            // Novak.
            Assert.Equal(new[] { "Jmeno : Jan", "Prijmeni : Novak", "Pozice : Analytik", "" }, Part.Lines(Part.Example(ValmeMex43.XMLReaderPriklady.VypisZamestnance, folder: folder)).Take(4).ToArray());

            Part.Example(ValmeMex43.XMLWriterPriklady.ZapisZamestnance, folder: folder);
            var written = new XmlDocument();
            // The writer saved the file under a folder named C:, which this path reproduces.
            written.Load(Path.Combine(folder, "C:", "zamestnanci2.xml"));
            var zamestnanci = written.DocumentElement.ChildNodes.Cast<XmlElement>().ToArray();
            Assert.Equal("zamestnanci", written.DocumentElement.Name);
            Assert.Equal(new[] { "jmeno", "prijmeni", "pozice" }, zamestnanci[1].Attributes.Cast<XmlAttribute>().Select(a => a.Name));
            // Two employees are written, Novak and then Svoboda, each with the attributes jmeno,
            // prijmeni and pozice in that order.
            Assert.Equal(new[] { "Novak", "Svoboda" }, zamestnanci.Select(z => z.GetAttribute("prijmeni")));
        }

        [Fact]
        public void XmlDocumentAddsToTheSavedEmployees035()
        {
            string folder = Part.FreshCopy("035_ValmeMex44");
            // Both runs use the same folder, and each adds Svoboda to the saved file.
            for (int run = 0; run < 2; run++)
                Assert.Equal("Zamestanec Petr Svoboda byl uspesne pridan", Part.Program("035_ValmeMex44", "ValmeMex44", folder: folder).Trim());

            string[] listed = Part.Lines(Part.Example(ValmeMex44.XMLPriklady.VypisZamestnance, folder: folder));
            Assert.Equal(new[] { "jmeno - Jan", "prijmeni - Novak", "pozice - Analytik", "" }, listed.Take(4).ToArray());
            // There are three Svoboda entries after two runs, so the copied file already held one.
            Assert.Equal(3, listed.Count(line => line == "prijmeni - Svoboda"));
        }

        [Fact]
        public void XmlValidation036()
        {
            Assert.Equal("Validace XML dokumentu dokoncena", Part.Program("036_part", "ValmeMex45").Trim());
            Assert.Equal("Validace XML dokumentu dokoncena", Part.Example(ValmeMex45.XMLValidace.ValidaceDokumentu, folder: Part.FreshCopy("036_part")).Trim());

            // an element that the schema does not know, reported by the validation handler
            string folder = Part.FreshCopy("036_part");
            // Both XML files get an extra manazer element just before the closing root tag.
            foreach (string file in new[] { @"C:\vyvojari.xml", @"C:\vyvojari_bezXSD.xml" })
            {
                string path = Path.Combine(folder, file);
                File.WriteAllText(path, File.ReadAllText(path).Replace("</zamestnanci>", "<manazer /></zamestnanci>"));
            }
            string[] reported = Part.Lines(Part.Example(ValmeMex45.XMLValidace.ValidaceDokumentu, folder: folder));
            // The handler prints the severity on the first line and a message naming the element
            // on the next.
            Assert.Equal("Error", reported[0]);
            Assert.Contains("manazer", reported[1]);
            Assert.Equal("Error", Part.Lines(Part.Example(ValmeMex45.XMLValidace.ValidaceDokumentUrcenimSchemat, folder: folder))[0]);
            // The validating readers must have released both files.
            Assert.DoesNotContain(folder, Part.OpenFiles());
        }

        [Fact]
        public void XPath037()
        {
            Assert.Equal("Petr Svoboda", Part.Program("037_prikladObritra46XPathNavigator", "ValmeMex46").Trim());
            // an employee with content: the names are still the attributes
            string folder = Part.FreshCopy("037_prikladObritra46XPathNavigator");
            // Text content inside the employee element must not change the names read from its
            // attributes.
            File.WriteAllText(Path.Combine(folder, "zamestnanci.xml"), "<zamestnanci><zamestnanec jmeno=\"Petr\" prijmeni=\"Svoboda\" pozice=\"Vyvojar\">C#</zamestnanec></zamestnanci>");
            Assert.Equal("Petr Svoboda", Part.Program("037_prikladObritra46XPathNavigator", "ValmeMex46", folder: folder).Trim());
            Assert.Equal("Hledany zamestanec : Karel Joudek - Tester", Part.InOutputFolder(ValmeMex46.XPathXmlDocument.HledaniBezXPath).Trim());
            Assert.Equal("Hledany zamestanec : Karel Joudek - Tester", Part.InOutputFolder(ValmeMex46.XPathXmlDocument.HledaniXPath).Trim());
        }

        [Fact]
        public void XPathLiteral037QuotesAnyValue()
        {
            Assert.Equal("'Novak'", ValmeMex46.XPathXmlDocument.XPathLiteral("Novak"));
            // A value with a single quote is wrapped in double quotes. A value with both kinds is
            // split into concat pieces, and the single quote itself is written as "'". A null
            // value becomes the empty literal ''.
            Assert.Equal("\"O'Neil\"", ValmeMex46.XPathXmlDocument.XPathLiteral("O'Neil"));
            Assert.Equal("concat('a', \"'\", 'b\"c')", ValmeMex46.XPathXmlDocument.XPathLiteral("a'b\"c"));
            Assert.Equal("''", ValmeMex46.XPathXmlDocument.XPathLiteral(null));
        }

        [Fact]
        public void Xslt038SortsBySurname()
        {
            string folder = Part.FreshCopy("038_ClassLibrary1");
            Assert.Equal("Transformace byla dokoncena", Part.Program("038_ClassLibrary1", "TorneNo", folder: folder).Trim());
            string html = File.ReadAllText(Path.Combine(folder, "zamestanci.html"));
            // The first transform orders the names Joudek, Novak, Svoboda, alphabetically by
            // surname.
            Assert.True(html.IndexOf("Joudek") < html.IndexOf("Novak") && html.IndexOf("Novak") < html.IndexOf("Svoboda"), html);

            Assert.Equal("Transformace byla dokoncena", Part.InOutputFolder(TorneNo.XsltWithXPath.DoTransform).Trim());
            html = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zamestanci.html"));
            // The XPath variant expects Novak, Svoboda, Joudek, so this transform does not sort by
            // surname.
            Assert.True(html.IndexOf("Novak") < html.IndexOf("Svoboda") && html.IndexOf("Svoboda") < html.IndexOf("Joudek"), html);
        }

        [Fact]
        public void DataSetXml055Program()
        {
            string folder = Part.FreshCopy("055_ValmeMex65");
            // The table starts empty and holds two rows after the XML is read, one of them Horak.
            Assert.Equal(new[] { "Pocet zaznamu v tabulce employees : 0", "Pocet zaznamu v tabulce employees po precteni XML: 2" }, Part.Lines(Part.Program("055_ValmeMex65", "ValmeMex65", folder: folder)));
            Assert.Contains("<SurName>Horak</SurName>", File.ReadAllText(Path.Combine(folder, "employees.xml")));
        }

        [Fact]
        public void DataSetSchemaRelationsXmlDataDocument056()
        {
            string folder = Part.FreshCopy("056_part");
            Part.Example(BeldeZa.DataSetXMLSchemaExample.WritingSchema, folder: folder);
            Assert.Equal(new[] { "0", "1", "Employees" }, Part.Lines(Part.Example(BeldeZa.DataSetXMLSchemaExample.ReadingSchema, folder: folder)));

            var nested = new XmlDocument();
            nested.LoadXml(Part.Example(BeldeZa.RelationsExample.Run));
            // The nested relation places three products under the first category and two under the
            // second.
            Assert.Equal(new[] { 3, 2 }, nested.SelectNodes("/ProductsDataSet/Categories").Cast<XmlNode>().Select(c => c.SelectNodes("Products").Count));

            string[] document = Part.Lines(Part.Program("056_part", "BeldeZa"));
            // The first line is the document before the change, so it does not contain the new
            // row.
            Assert.DoesNotContain("Novy", document[0]);
            Assert.Equal("Po zmene DataSetu :", document[1]);
            // The new employee gets ID 2 and appears last in the document.
            Assert.EndsWith("<Employees><ID>2</ID><FirstName>Novy</FirstName><SurName>Zamestnanec</SurName></Employees></EmployeesDataSet>", document[2]);

            Assert.Equal(new[] { "Tomas Svoboda", "Jana Horakova" }, Part.Lines(Part.Example(BeldeZa.XmlDataDocumentExample.Run, folder: folder)));
        }
    }
}
