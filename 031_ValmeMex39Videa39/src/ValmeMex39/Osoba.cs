/*
 * Defines an abstract greeting method and two subclasses, each overriding it to print its own
 * fixed greeting line to the console.
 */
using System;

namespace ValmeMex39
{
    public abstract class Osoba
    {
        public abstract void RekniPozdrav();
    }

    public class CeskaOsoba : Osoba
    {
        public override void RekniPozdrav()
        {
            Console.WriteLine("Ahoj lidi");
        }
    }
    
    public class AnglickaOsoba : Osoba
    {
        public override void RekniPozdrav()
        {
            Console.WriteLine("Hello people");
        }
    }
}
