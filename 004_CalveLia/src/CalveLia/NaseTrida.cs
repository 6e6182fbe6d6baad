/*
 * Keeps a static count of constructed objects, shared across all instances, beside a fixed name
 * and greeting read through static members.
 */
namespace CalveLia
{
    public class NaseTrida
    {        
        private static int pocetInstanci;

        private static string jmeno;
        public static string Jmeno
        {
            get { return jmeno; }
        }
        
        /// <summary>
        /// Runs once before the class is first used, so Jmeno is set before any read.
        /// </summary>
        static NaseTrida()
        {
            jmeno = "Tomas";
        }
        
        public static int PocetInstanci
        {
            get { return pocetInstanci; }
        }

        public NaseTrida()
        {
            pocetInstanci++;
        }


        public static string VypisPozdrav()
        {
            return "Ahoj";
        }
    }
}
