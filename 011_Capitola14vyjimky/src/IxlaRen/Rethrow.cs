namespace IxlaRen
{
    public class Rethrow
    {
        public static void MetodaVolajiciVyjimku()
        {
            throw new MojeVyjimka();
        }

        /// <summary>
        /// The catch rethrows MojeVyjimka, so this method always ends by throwing it to its caller.
        /// </summary>
        public static void MetodaHandler()
        {
            try
            {
                MetodaVolajiciVyjimku();

            }
            catch (MojeVyjimka e)
            {
                throw e;                // tady by bylo lepsi pouzit jen "throw;", protoze tim v poradku pretransformujeme vyjimku
            }
        }
    }

}
