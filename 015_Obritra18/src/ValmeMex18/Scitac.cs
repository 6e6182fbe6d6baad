/*
 * Adds numbers: one overload takes exactly two doubles, the other takes an array of any length and
 * returns 0 when it is empty.
 */
namespace ValmeMex18
{
    public class Scitac
    {
        public static double Secti(double a, double b)
        {
            return a + b;
        }

        public static double Secti(params double[] args)
        {
            double sucet = 0;
            for (int i = 0; i < args.Length; i++)
            {
                sucet += args[i];
            }
            return sucet;
        }
    }
}
