using System;using System.Collections.Generic;using System.Globalization;using System.IO;using System.Linq;using System.Net;using System.Text;using System.Threading.Tasks;
namespace ValmeMex20
{
    public class Ctverec : ValmeMex20.Tvar, ValmeMex20.IVykreslitelne
    {
        private double strana;
        public Ctverec(double StranaA)
        {
            strana = StranaA;
        }

        public void Vykresli()
        {
            Console.WriteLine("Kreslim ctverec");
        }

        public override double DejObsah()
        {
            return (strana*strana);
        }
    }
}
