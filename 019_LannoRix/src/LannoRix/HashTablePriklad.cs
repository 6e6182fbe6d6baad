using System;
using System.Collections;

namespace LannoRix
{
    public class HashTablePriklad
    {
        public static void Priklad()
        {
            //Vytvoreni instance typu Hashtable pojmenovane Tabulka
            Hashtable Tabulka = new Hashtable();

            //Nastaveni prvku tabulky
            //Prvni hodnota je klic do tabulky, druha hodnota je ulozena v tabulce pod prislusnym klicem
            Tabulka.Add("Prvni", "Prvni prvek");
            // Add throws ArgumentException if the key is already present, so each key here must be
            // distinct; assigning through the indexer overwrites instead.
            Tabulka.Add("Druhy", "Druhy prvek");
            Tabulka.Add("Treti", "Treti prvek");

            //Vypsani obsahu kazdeho prvku zadane Tabulky
            VypisTabulku(Tabulka);

            //Ziskani hodnoty z tabulky pomoci klice ("Prvni")
            string Hodnota = (string)Tabulka["Prvni"];
            Console.WriteLine("Pod klicem Prvni je v tabulce ulozena hodnota : {0}", Hodnota);

            //Vypise true, pokud najde zadany klic v tabulce
            Console.WriteLine("V tabulce existuje hodnota pod klicem Druhy : {0}", Tabulka.ContainsKey("Druhy"));
        }

        /// <summary>
        /// Hashtable does not keep insertion order, so entries may print in any order rather than
        /// Prvni, Druhy, Treti.
        /// </summary>
        public static void VypisTabulku(Hashtable Tabulka)
        {
            //A DictionaryEntry object contains a key and a value
            //The foreach statement returns this object as a key-value pair

            foreach (DictionaryEntry Polozka in Tabulka)
                Console.WriteLine("Klic : {0} - Hodnota : {1}", Polozka.Key, Polozka.Value);
        }
    }
}
