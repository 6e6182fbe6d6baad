/*
 * Builds one object of each of four employee types and prints each object's type name and hourly
 * rate. It then prints each wage for 120 hours and waits for input before it ends.
 */
using System;
using ValmeMex4;

namespace Obritra4TestApp
{
    public class ZamestnanciTestApp
    {
        public static void Main(string[] args)
        {
            Zamestnanec zamestnanec = new Zamestnanec();
            // Only this object gets a constructor argument.
            Programator programator = new Programator(150);
            Traktorista traktorista = new Traktorista();
            Ucetni ucetni = new Ucetni();


            Console.WriteLine(zamestnanec.VypisTyp() + " - Hodinova sazba: " + zamestnanec.HodinovaSazba);
            Console.WriteLine(programator.VypisTyp() + " - Hodinova sazba: " + programator.HodinovaSazba);
            Console.WriteLine(traktorista.VypisTyp() + " - Hodinova sazba: " + traktorista.HodinovaSazba);
            Console.WriteLine(ucetni.VypisTyp() + " - Hodinova sazba: " + ucetni.HodinovaSazba);

            Console.WriteLine("Mzdy po 120 odpracovanych hodinach");

            // Each call is given the same 120 hours that the heading above names.
            Console.WriteLine(zamestnanec.VypisTyp() + " - Mzda: " + zamestnanec.VypoctiMzdu(120));
            Console.WriteLine(programator.VypisTyp() + " - Mzda: " + programator.VypoctiMzdu(120));
            Console.WriteLine(traktorista.VypisTyp() + " - Mzda: " + traktorista.VypoctiMzdu(120));
            Console.WriteLine(ucetni.VypisTyp() + " - Mzda: " + ucetni.VypoctiMzdu(120));

            // Blocks until a line of input arrives, so the process does not exit straight after
            // printing.
            Console.ReadLine();
        }
    }
}
