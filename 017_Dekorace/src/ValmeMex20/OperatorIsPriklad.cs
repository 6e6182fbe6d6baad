using System;using System.Collections.Generic;using System.Globalization;using System.IO;using System.Linq;using System.Net;using System.Text;using System.Threading.Tasks;
namespace ValmeMex20{public class OperatorIsPriklad
    {
        public static void Vykresli(Object ObjektNaVykresleni)
        {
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
