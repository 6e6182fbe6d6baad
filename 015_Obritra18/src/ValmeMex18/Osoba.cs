/*
 * Represents a person with a first name and surname, both changeable after construction. ToString
 * puts an "Osoba: " prefix before them, and the test classes print that text.
 */
namespace ValmeMex18
{
    public class Osoba
    {
        private string jmeno;
        private string prijmeni;

        public Osoba(string jmeno, string prijmeni)
        {
            this.jmeno = jmeno;
            this.prijmeni = prijmeni;
        }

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

        public override string ToString()
        {
            // A null part becomes empty in concatenation, so this never throws.
            return "Osoba: " + jmeno + " " + prijmeni;
        }
    }
}
