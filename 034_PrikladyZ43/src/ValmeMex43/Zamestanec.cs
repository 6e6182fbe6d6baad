/*
 * Holds an employee's first name, surname and position, set once through the constructor and read
 * back through get-only properties.
 */
namespace ValmeMex43 {
	public class Zamestanec {
		private string jmeno;
		private string prijmeni;
		private string pozice;

		public Zamestanec(string jmeno, string prijmeni, string pozice) {
			this.jmeno = jmeno;
			this.prijmeni = prijmeni;
			this.pozice = pozice;
		}

		public string Jmeno {
			get { return jmeno; }
		}

		public string Prijmeni {
			get { return prijmeni; }
		}

		public string Pozice {
			get { return pozice; }
		}
	}
}
