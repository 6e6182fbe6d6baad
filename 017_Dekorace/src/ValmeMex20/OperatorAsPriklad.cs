/*
 * Draws any object that implements IVykreslitelne, using the as operator to test and convert in
 * one step.
 */
using System;

namespace ValmeMex20
{
    public class OperatorAsPriklad
    {
        public static void Vykresli(Object ObjektNaVykresleni)
        {
            IVykreslitelne pretipovanyObjekt = ObjektNaVykresleni as IVykreslitelne;

            // The as operator yields null both for a null argument and for an object without the
            // interface, so both cases throw.
            if (pretipovanyObjekt != null)
            {
                pretipovanyObjekt.Vykresli();
            }
            else
            {
                throw new Exception("Objekt nelze vykreslit");
            }
        }
    }
}
