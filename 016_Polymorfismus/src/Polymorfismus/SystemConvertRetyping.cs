/*
 * Runs four System.Convert conversions, each printing its result. In ToInt32Test, decimal.MaxValue
 * lies outside int range, so Convert throws OverflowException before anything prints.
 */
using System;

namespace ZalraRia
{
    public class SystemConvertRetyping
    {
        public static void ToInt32Test()
        {
            decimal num2 = decimal.MaxValue;
            int result = Convert.ToInt32(num2);
            Console.WriteLine(result);
        }

        public static void FromStringToBoolean()
        {
            string text = "true";
            // Convert.ToBoolean parses the text case-insensitively, giving true.
            bool result = Convert.ToBoolean(text);
            System.Console.WriteLine(result);
        }

        public static void FromInt64ToInt32()
        {
            long value = 1234567L;
            int result = Convert.ToInt32(value);
            Console.WriteLine(result);
        }

        public static void FromStringToInt32()
        {
            string value = "12345678";
            int result = Convert.ToInt32(value);
            Console.WriteLine(result);
        }
    }
}
