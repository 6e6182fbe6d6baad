/*
 * Holds an employee's names, age and hourly rate, and computes pay as hours worked times that
 * rate.
 */
using System;

namespace ValmeMex21
{
    public class Zamestnanec
    {
        private int vek;
        public int Vek
        {
            get { return vek; }
            set { vek = value; }
        }
        private String jmeno;
        public String Jmeno
        { get { return jmeno; }
            set { jmeno = value; }
        }
        private String prijmeni;

        public String Prijmeni
        {
            get { return prijmeni; }
            set { prijmeni = value; }
        }
        private int hodinovaSazba;
        public int HodinovaSazba
        {
            get { return hodinovaSazba; }
            set { hodinovaSazba = value; }
        }
        /// <summary>
        /// Only the names are set here; age and rate stay 0 until their setters run.
        /// </summary>
        public Zamestnanec(String jmeno, String prijmeni) { this.jmeno = jmeno; this.prijmeni = prijmeni; }
        /// <summary>
        /// Multiplies hours by the current rate, e.g. 8 hours at 150 gives 1200; an unset rate
        /// gives 0.
        /// </summary>
        public int VypocetMzdy(int pocetOdpracovanychHodin)
        {return pocetOdpracovanychHodin * hodinovaSazba;}
    }

    }
