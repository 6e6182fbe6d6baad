/*
 * Stores a person's names and birth date, formats the names as text and computes the age in whole
 * years.
 */
using System;

namespace NorneRix
{
    public class Osoba
    {

        private string jmeno;
        private string prijmeni;
        private DateTime datumNarozeni;

        public string Jmeno
        {
            get { return jmeno; }
            set { jmeno = value; }
        }

        public string Prijmeni
        {
            get { return prijmeni; }
            set { prijmeni = value; }
        }

        public DateTime DatumNarozeni
        {
            get { return datumNarozeni; }
            set { datumNarozeni = value; }
        }
        
        public override string ToString()
        {
            return jmeno + " " + prijmeni;
        }

        public int VypocistVek()
        {
            int vek = DateTime.Now.Year - datumNarozeni.Year;
            // The year difference alone is one too high until the birthday comes. For someone born
            // in December and checked in June 24 years later, 24 drops to 23 because that year's
            // birthday is still ahead.
            if (datumNarozeni.AddYears(vek) > DateTime.Now) vek--;
            return vek;
        }
    }
}
