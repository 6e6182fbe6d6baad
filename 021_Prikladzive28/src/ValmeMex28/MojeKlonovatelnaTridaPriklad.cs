/*
 * Changing the original after Clone leaves the copy's own value at 5, which is printed.
 */
using System;

namespace ValmeMex28
{
    public class MojeKlonovatelnaTridaPriklad
    {
        public static void Priklad()
        {
            MojeKlonovatelnaTrida o1 = new MojeKlonovatelnaTrida(new ZapouzdrenaHodnota(5));
            MojeKlonovatelnaTrida k1 = (MojeKlonovatelnaTrida) o1.Clone();
            o1.Cislo.Hodnota = 11;
            Console.WriteLine(k1.Cislo.Hodnota);
        }
    }
}
