using System;using System.Collections.Generic;using System.Globalization;using System.IO;using System.Linq;using System.Net;using System.Text;using System.Threading.Tasks;
namespace ValmeMex20
{
    public class RozhraniPriklad
    {
        public static void PretypovaniTest()
        {
            IVykreslitelne pomocna;

            Ctverec ctverec = new Ctverec(5);
            Kruh kruh = new Kruh(5);
            Obdelnik obdelnik = new Obdelnik(3,4);

            pomocna = ctverec;
            pomocna.Vykresli();

            pomocna = kruh;
            pomocna.Vykresli();

            pomocna = obdelnik;
            pomocna.Vykresli();
        }
    }
}
