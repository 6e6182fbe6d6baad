/*
 * Declares an empty custom exception, then throws it and catches it silently.
 */
using System;

namespace IxlaRen
{
    public class MojeVyjimka:Exception
    {
    }

    internal class MojeVyjimkaPouziti
    {
        public static void MetodaVyvolavajiciMojiVyjimku()
        {
            throw new MojeVyjimka();
        }

        static void MetodaHandler()
        {
            try
            {
                // The MojeVyjimka clause must precede the Exception one, because the reversed
                // order fails to compile.
                MetodaVyvolavajiciMojiVyjimku();
            }
            catch (MojeVyjimka)	// mozne odchytit obe vyjimky
            {
            }
            catch (Exception)
            {
            }
        }
    }

}
