using System;using System.Collections.Generic;using System.Globalization;using System.IO;using System.Linq;using System.Net;using System.Text;using System.Threading.Tasks;
namespace ValmeMex20
{
    public class Obdelnik : ValmeMex20.Tvar, ValmeMex20.IVykreslitelne
    {
        public int stranaA;
        public int stranaB;
        public Obdelnik(int StranaA,int StranaB)
        {
            stranaA = StranaA;
            stranaB = StranaB;
        }

        public override double DejObsah()
        {
            return (stranaA * stranaB);
        }

        public void Vykresli()
        {
            Console.WriteLine("Kreslim obdelnik");
        }
    }
}
