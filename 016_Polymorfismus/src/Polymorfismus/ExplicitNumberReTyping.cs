/*
 * Converts the out-of-range int 355 to byte in five static methods that share no state. A plain
 * cast keeps only the low 8 bits, while a checked block or operator raises OverflowException,
 * which only CheckedRetypeWithCatch handles.
 */
using System;

namespace ZalraRia
{
    public class ExplicitNumberReTyping
    {
        public static void Retype()
        {
            int i;

            i = 355;                       // pozitivni hodnota mimo rozsah
            // Without overflow checking the cast keeps the low byte, so 355 becomes 355 - 256 =
            // 99.
            byte n = (byte)i;

            Console.WriteLine("Nova hodnota : {0}", n);
        }

        public static void CheckedBlockRetype()
        {
            int i;

            i = 355;                       // pozitivni hodnota mimo rozsah               

            checked
            {
                // 355 is above byte's maximum of 255, so the cast throws OverflowException, and it
                // propagates to the caller.
                byte n = (byte)i;          // where i is a variable.
            }
        }

        public static void CheckedOperatorRetype()
        {
            int i;

            i = 355;                       // pozitivni hodnota mimo rozsah

            byte n = checked((byte)i);     // vyhodi vyjimku 
        }

        public static void CheckedRetypeWithCatch()
        {
            try
            {
                int i;

                i = 355;
                byte n = checked((byte)i);     // vyhodi vyjimku 
            }
            catch (OverflowException)
            {
                Console.WriteLine("Pri konverzi doslo k preteceni");
            }
        }

        public static void UncheckedRetype()
        {
            int i;
            i = 355;
            byte n = (byte)i;
        }
    }
}
