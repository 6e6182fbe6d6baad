/*
 * Demonstrates the colour event by creating an 80-unit bulb, subscribing ReakceNaZmenuBarvy and
 * colouring it red, which prints who changed it.
 */
using System;
using System.Drawing;

namespace ValmeMex17
{
    public class BarevnaZarovkaTest
    {
        public static void Test()
        {
            BarevnaZarovka barevnaZarovka = new BarevnaZarovka(80);

            // Subscription must come before Obarvit, or the raised event finds no handler.
            barevnaZarovka.BarvaZmenena += new BarevnaZarovka.ZmenaBarevneZarovkyEventHandler(ReakceNaZmenuBarvy);

            barevnaZarovka.Obarvit(Color.Red, "Karel");
        }

        public static void ReakceNaZmenuBarvy(object sender, StavBarevneZarovkyZmenenEventArgs e)
        {
            Console.WriteLine("Barvu zarovky zmenil " + e.KdoZmenil);
        }
    }
}
