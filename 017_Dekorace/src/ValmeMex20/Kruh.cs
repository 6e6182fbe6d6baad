using System;using System.Collections.Generic;using System.Globalization;using System.IO;using System.Linq;using System.Net;using System.Text;using System.Threading.Tasks;
namespace ValmeMex20
{
    public class Kruh : ValmeMex20.Tvar, ValmeMex20.IVykreslitelne
    {
        private double polomer;
        public Kruh(double Polomer)
        { 
            polomer = Polomer;
        }

        public void Vykresli()
        {
           Console.WriteLine("Kreslim kruh");
        }
        public override double DejObsah()
        {
            return (Math.PI * Math.Pow(polomer, 2));
        }
    }
}
