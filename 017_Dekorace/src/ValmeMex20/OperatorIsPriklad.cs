/*
 * Draws any object that implements IVykreslitelne, checking with is before an explicit cast.
 */
using System;

namespace ValmeMex20
{
    public class OperatorIsPriklad
    {
        public static void Vykresli(Object ObjektNaVykresleni)
        {
            // The is check is false for null, so a null argument reaches the throw rather than the
            // cast.
            if(ObjektNaVykresleni is IVykreslitelne)
            {
                ((IVykreslitelne)ObjektNaVykresleni).Vykresli();
            }
            else
            {
                throw new Exception("Objekt nelze vykreslit");
            }
        }
    }
}
