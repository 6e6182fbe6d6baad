/*
 * Creates a 100-unit bulb, subscribes ZmenaZarovky to Zmeneno and switches it on, so the handler
 * prints one state-change message.
 */
using System;

namespace ValmeMex17
{
    public class ZarovkaTest
    {
        public static void Test()
        {
            Zarovka zarovka = new Zarovka(100);

            zarovka.Zmeneno += new EventHandler(ZmenaZarovky);

            zarovka.Rozsvitit();
        }

        private static void ZmenaZarovky(Object zdroj, EventArgs e)
        {
            Console.WriteLine("Stav zarovky byl zmenen");
        }
    }
}
