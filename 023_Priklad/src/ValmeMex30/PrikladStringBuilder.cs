using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ValmeMex30
{
    public class StringBuilderPriklady
    {
        /// <summary>
        /// Prida na konec textu delku puvodniho textu
        /// </summary>
        /// <param name="Text">Text, ktery se upravi</param>
        private static void ZpracujText(StringBuilder Text)
        {
           // Read before appending so the original length is reported; "Nejaky textik" gives 13.
           int delka= Text.Length;
           Text.Append("-delka puvodniho textu byla : ");
           Text.Append(delka);
        }
        public static void Priklad()
        {
            // Capacity 50 holds the final 45 characters (13 + 30 + "13") without growing.
            StringBuilder Textik = new StringBuilder("Nejaky textik",50); //Alokace pameti na textik

            Console.WriteLine("Puvodni text : {0}", Textik);
            ZpracujText(Textik);
            Console.WriteLine("Text po zavolani metody ZpracujText : {0} ",Textik);

            // Remove changes Textik itself, dropping "Nejaky " (7 characters with the space).
            Console.WriteLine("Text po pouziti metody Remove tridy StringBuilder : {0}",Textik.Remove(0,7).ToString());
        }
    }
}
