/*
 * Holds a person whose age is not stored on serialization and is recomputed from the birth date
 * when the person is constructed or deserialized. After the formatter rebuilds the whole object
 * graph, it calls OnDeserialization, and the age calculation runs again against the current clock.
 */
namespace ValmeMex41.Deserializace {
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;

    [Serializable()]
    public class Osoba : IDeserializationCallback {
        private DateTime datumNarozeni;
        private string jmeno;
        private string prijmeni;
        [NonSerialized()]
        private int vek;
        public Osoba(string Jmeno, string Prijmeni, DateTime DatumNarozeni) {
            jmeno = Jmeno;
            prijmeni = Prijmeni;
            datumNarozeni = DatumNarozeni;
            // This takes the difference in years and then subtracts one if this year's birthday is
            // still ahead. For example, with a birthday on 9 February and today on 15 January, a
            // difference of 40 becomes 39.
            vek = DateTime.Now.Year - datumNarozeni.Year;
            if (datumNarozeni.AddYears(vek) > DateTime.Now) vek--;
        }
        /// <summary>
        /// The formatter calls this after the graph is complete; this repeats the constructor's age
        /// calculation, because vek is NonSerialized and arrives as 0.
        /// </summary>
        public void OnDeserialization(object sender) {
            vek = DateTime.Now.Year - datumNarozeni.Year;
            if (datumNarozeni.AddYears(vek) > DateTime.Now) vek--;
        }
        public string Jmeno {
            get { return jmeno; }
            set { jmeno = value; }
        }
        public string Prijmeni {
            get { return prijmeni; }
            set { prijmeni = value; }
        }
        public DateTime DatumNarozeni {
            get { return datumNarozeni; }
            set { datumNarozeni = value; }
        }
        public int Vek {
            get { return vek; }
        }
    }
}
