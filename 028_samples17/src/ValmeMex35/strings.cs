/*
 * Reads and writes text through in-memory strings: the reader splits a three-line string into
 * lines, and the writer gathers its output in a StringBuilder.
 */
using System;
using System.IO;
using System.Text;

namespace ValmeMex35
{
	public class StringReaderExam
	{
		public static void RunExam()
		{
			string textWSym = "Prvni radek textu";
			textWSym += Environment.NewLine;
			textWSym += "Druhy radek textu";
			textWSym += Environment.NewLine;
			textWSym += "Treti radek textu";

			TextReader reader = new StringReader(textWSym);
			string line = null;
			// ReadLine returns null at the end; the third line has no trailing newline but is
			// still returned.
			while((line=reader.ReadLine())!=null)
			{
				Console.WriteLine(line);
			}
		}
	}


	public class StringWriterExam
	{
		public static void RunExam()
		{
			StringBuilder sb = new StringBuilder();
			TextWriter writer = new StringWriter(sb);

			writer.Write(5.4);
			writer.WriteLine();
			writer.Write("Text");

			writer.Close();

			Console.WriteLine(sb.ToString());
		}
	}
}
