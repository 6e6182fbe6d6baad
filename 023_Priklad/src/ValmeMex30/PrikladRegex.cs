/*
 * Shows regular expressions at work on strings and prints each result to the console. A private
 * helper returns the position of the first match, and the public examples test for a substring, an
 * all-digit string and an email-like shape.
 */
using System;
using System.Text.RegularExpressions;

namespace ValmeMex30
{
    public class RegexPriklady
    {
        /// <summary>
        /// HledanyRetezec is used as a pattern, not a literal, so characters such as . or * keep
        /// their regex meaning; -1 means no match.
        /// </summary>
        private static int ZjistiIndex(string RetezecNaProhledani,string HledanyRetezec)
        {
            Regex Index = new Regex(HledanyRetezec);
            Match VysledekHledani = Index.Match(RetezecNaProhledani);
            if (VysledekHledani.Success)
                return VysledekHledani.Index;
            else return -1;
        }
           
        public static void PrikladIndex()
        {
            // "abc" first matches at zero-based index 2 in "uiabcadfa", so this prints position 2.
            int Odpoved = ZjistiIndex("uiabcadfa", "abc");
            if (!Odpoved.Equals(-1))
                Console.WriteLine("Retezec abc se vyskytuje na pozici {0}", Odpoved);
            else Console.WriteLine("Retezec nebyl nalezen");
        }

        public static void PrikladCisla(string Retezec)
        {
            // Matches any one non-digit, so finding none means every character is a digit; an
            // empty string also passes.
            Regex KontrolaCisla = new Regex("[^0-9]");
            if (!KontrolaCisla.IsMatch(Retezec))
                Console.WriteLine("Retezec {0} je cislo", Retezec);
            else Console.WriteLine("Retezec {0} neni cislo",Retezec);
        }

        public static void PrikladEmail(string Retezec)
        {
            Regex KontrolaEmail = new Regex(@".*@.*\...");
            if (KontrolaEmail.IsMatch(Retezec))
                Console.WriteLine("Je to email");
            else Console.WriteLine("Neni to email");

        }
        
       

        
    }
}
