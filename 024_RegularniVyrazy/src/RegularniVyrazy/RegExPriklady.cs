/*
 * Uses regular expressions to check strings and rewrite an amount, printing results to the
 * console. It checks for digits only, checks for a loose email shape, and adds whole crowns to an
 * amount such as "12.50Kc". The parameterless Priklad methods pass fixed sample strings through
 * the checks.
 */
using System;
using System.Text.RegularExpressions;

namespace BrideRio
{
    public class RegExPriklady
    {
        public static bool JeCislo(string Retezec) {
            // Matches any non-digit, so the result is true when none is found; an empty string
            // also counts as a number.
            Regex re = new Regex(@"[^0-9]");
            return !re.IsMatch(Retezec);
        }

        public static void PrikladCislo() {
            string[] retezce = { "0123455789", "12ab12" };
            foreach (String s in retezce) {
                if (JeCislo(s))
                    Console.WriteLine("Retezec {0} predstavuje cislo.", s);
                else
                    Console.WriteLine("Retezec {0} nepredstavuje cislo.", s);
            }
        }


        public static bool JeEmail(string Retezec) {
            // Requires only an "@" with a "." somewhere after it, so "spatna@adresa" fails.
            Regex re = new Regex(@".*@.*\..*");
            return re.IsMatch(Retezec);
        }

        public static void PrikladEmail() {
            string[] retezce = { "uzivatel.prikladu@firma.example", "jouda#joudove.example", "spatna@adresa" };
            foreach (String s in retezce) {
                if (JeEmail(s))
                    Console.WriteLine("Retezec {0} predstavuje emailovou adresu.", s);
                else
                    Console.WriteLine("Retezec {0} nepredstavuje emailovou adresu.", s);
            }
        }

        /// <summary>
        /// Pricte k castce v korunach zadany pocet korun a vypise vysledek
        /// </summary>
        /// <param name="PridanaHodnota">Pocet korun</param>
        public static void PrikladKoruny(string Retezec, int PridanaHodnota) {
            // Group 1 holds whole crowns and group 2 exactly two decimal digits; only the first
            // match is used.
            Regex re = new Regex(@"\b(\d+)\.(\d\d)Kc\b");
            Match m = re.Match(Retezec);
            if (m.Success) {
                GroupCollection g = m.Groups;
                // int.Parse throws OverflowException if the crown digits exceed the int range.
                int puvodniHodnota = int.Parse(g[1].Value);
                int novaHodnota = puvodniHodnota + PridanaHodnota;
                // Cents are printed unchanged, so "12.50Kc" plus 3 prints "15,50".
                Console.WriteLine("Hodnota po pricteni {0} korun je {1},{2}",
                    PridanaHodnota, novaHodnota, g[2]);
            } else
                Console.WriteLine("Retezec nevyhovuje");
        }
    }
}
