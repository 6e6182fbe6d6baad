using System;using System.Collections.Generic;using System.Globalization;using System.IO;using System.Linq;using System.Net;using System.Text;using System.Threading.Tasks;
namespace ValmeMex20{public class OperatorAsPriklad
    {
        public static void Vykresli(Object ObjektNaVykresleni)
        {
            IVykreslitelne pretipovanyObjekt = ObjektNaVykresleni as IVykreslitelne;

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
