/*
 * Calls Vykresli through one IVykreslitelne variable on a square, circle and rectangle in turn,
 * printing their three drawing messages in that order.
 */
using System;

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

            // No cast is needed here because Ctverec implements the interface.
            pomocna = ctverec;
            pomocna.Vykresli();

            pomocna = kruh;
            pomocna.Vykresli();

            pomocna = obdelnik;
            pomocna.Vykresli();
        }
    }
}
