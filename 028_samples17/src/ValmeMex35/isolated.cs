/*
 * Shows isolated storage scoped to the current user and calling assembly, through three
 * independent static methods that share no state. One writes a three-byte file and creates a
 * directory, one prints every user-scope store with its size and root file names, and one creates
 * a file and directory and then deletes both.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Collections;
using System.Security;
using System.Security.Policy;

namespace ValmeMex35
{
	public class IsolatedStorageExam
	{
		public static void WritingExam()
		{
			using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForAssembly())
			{
				isf.CreateDirectory("IsolovanyAdresar");

				// FileMode.Create truncates an existing test.txt, so each run leaves exactly the
				// bytes 1, 2, 3.
				using (IsolatedStorageFileStream fstr = new IsolatedStorageFileStream ("test.txt", FileMode.Create, isf))
					fstr.Write (new byte[]{1,2,3}, 0, 3);

				IsolatedStorageFileStream sst = new IsolatedStorageFileStream("IsolovanyAdresar", FileMode.Create);
				sst.Close ();
			}
		}


		public static void EnumeratingExam()
		{
			IEnumerator ie = IsolatedStorageFile.GetEnumerator (IsolatedStorageScope.User);
			while (ie.MoveNext ())
			{
				IsolatedStorageFile isf = (IsolatedStorageFile)ie.Current;

				// The cast expects the store's assembly identity to be Url evidence; any other
				// evidence type throws InvalidCastException.
				Url url = (Url)isf.AssemblyIdentity;
				Console.WriteLine ("Assembly : {0}", url.Value);
				Console.WriteLine ("Velikost : {0}: ", isf.CurrentSize);

				string[] names = isf.GetFileNames("*");
				Console.WriteLine ("Obsazene soubory :");
				for (int i = 0; i < names.Length; i++)
					Console.WriteLine (names [i]);
			}
		}

		public static void DeletingExam()
		{
			string file = "temp.tmp";
			string directory = "tempdir";
			IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForAssembly();

			Console.WriteLine ("Vytvarim adresar {0}", directory);
			isf.CreateDirectory (directory);
			Console.WriteLine ("Vytvarim soubor {0}", file);
			IsolatedStorageFileStream isfs = new IsolatedStorageFileStream (file, FileMode.Create, isf);
			isfs.Close ();

			Console.WriteLine ("Mazu soubor {0}", file);
			isf.DeleteFile (file);
			Console.WriteLine ("Mazu adresar {0}", directory);
			// DeleteDirectory needs an empty directory, and tempdir is empty because temp.tmp was
			// created at the store root.
			isf.DeleteDirectory (directory);
			isf.Close ();

		}

	}
}
