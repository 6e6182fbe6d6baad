/*
 * Runs the OLE DB reader example, then waits for Enter before exiting.
 */
using System;

namespace CalveLia5 {
    class App {

        private static void Main(string[] args) {

            OleDbDataReaderExample.Run();
            Console.ReadLine();
        }

    }
}
