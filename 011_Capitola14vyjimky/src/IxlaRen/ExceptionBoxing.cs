/*
 * Wraps the division-by-zero exception in a general Exception, keeping the original as its inner
 * exception.
 */
using System;

namespace IxlaRen
{
    public class ExceptionBoxing
    {
        public static void MetodaVolajiciVyjimku()
        {
            try
            {
                DeleniNulou.Vydel(5, 0);
            }
            catch (DivideByZeroException e)
            {
                throw new Exception("Delitel je roven nule!", e);
            }

        }
    }

}
