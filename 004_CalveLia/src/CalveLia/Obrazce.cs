/*
 * Models shapes as a base class with a virtual Vykresli and three subclasses that override it,
 * each returning its own name as a string.
 */
namespace CalveLia
{
    public class Obrazec
    {
        public Obrazec()
        {

        }

        /// <summary>
        /// Dispatch follows the runtime type: an Obrazec variable holding a Kruh returns "Kruh".
        /// </summary>
        public virtual string Vykresli()
        {
            return "Obrazec";
        }
    }

    public class Ctverec : Obrazec
    {
        public Ctverec()
        {
            
        }

        public override string Vykresli()
        {
            return "Ctverec";
        }
    }

    public class Obdelnik : Obrazec
    {
        public Obdelnik()
        {

        }

        public override string Vykresli()
        {
            return "Obdelnik";
        }
    }

    public class Kruh : Obrazec
    {
        public Kruh()
        {

        }

        public override string Vykresli()
        {
            return "Kruh";
        }
    }
}
