/*
 * Passes arithmetic methods as MatematickaOperace delegates into Calculator, which runs one and
 * prints its result, and shows a combined delegate calling two greeting methods in order before
 * one is removed.
 */
using System;
using System.Collections.Generic;


namespace ValmeMex15
{
    public class Calculator
    {
        public void ProvedOperaci(int a, int b, MatematickaOperace operace)
        {
            // Calculator does no arithmetic itself; the delegate's target computes the value.
            Console.WriteLine(operace(a, b));
        }
    }

    public class CalculatorTest
    {
        public static void Test()
        {
            Calculator calc = new Calculator();

            MatematickaOperace operace = MathOps.Soucet;

            // With Soucet bound, this prints 15.
            calc.ProvedOperaci(10, 5, operace);
        }
    }


    class MultiCast
    {
        public delegate void PozdravDelegate(string jmeno);

        public static void Ahoj(string jmeno)
        {
            Console.WriteLine("Zdravime " + jmeno);
        }

        public static void Nashledanou(string jmeno)
        {
            Console.WriteLine("Nashledanou " + jmeno);
        }
    }

    public class MultiCastTest
    {
        public static void RunMultiCast()
        {
            MultiCast.PozdravDelegate ahojDelegat = MultiCast.Ahoj;
            MultiCast.PozdravDelegate nashledanouDelegat = MultiCast.Nashledanou;

            // The invocation list is Ahoj then Nashledanou, so one call prints both lines in that
            // order.
            MultiCast.PozdravDelegate spojenyDelegat = (MultiCast.PozdravDelegate)Delegate.Combine(ahojDelegat, nashledanouDelegat);

            spojenyDelegat("Petr");

            // Remove returns a new delegate holding only Nashledanou; spojenyDelegat still calls
            // both.
            MultiCast.PozdravDelegate zbylyDelegat = (MultiCast.PozdravDelegate)Delegate.Remove(spojenyDelegat, ahojDelegat);

            zbylyDelegat("Petr");

        }
    }

    public class MathOps
    {
        public static double Soucet(int a, int b) => a + b;
        public static double Rozdil(int a, int b) => a - b;
        public static double Soucin(int a, int b) => a * b;
        public static double Podil(int a, int b)
        {
            if (b == 0) throw new DivideByZeroException("Pokus o deleni nulou");
            // Casting a first keeps the fraction: 7 and 2 give 3.5, not 3.
            return (double)a / b;
        }
    }

    public delegate double MatematickaOperace(int a, int b);

}
