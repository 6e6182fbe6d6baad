using System;

namespace ValmeMex28
{
    /// <summary>
    /// Trida sama o sobe vi, jak se naklonuje
    /// </summary>
    public class MojeKlonovatelnaTrida : ICloneable 
    {
        ZapouzdrenaHodnota cislo;
        public MojeKlonovatelnaTrida  (ZapouzdrenaHodnota Cislo) { cislo = Cislo; }
        public ZapouzdrenaHodnota Cislo
        {
            get { return cislo; }
            set { cislo = value; }
        }


        /// <summary>
        /// This is a deep copy: the clone gets its own ZapouzdrenaHodnota, so later changes to the
        /// original's Hodnota do not reach it. A null cislo throws here.
        /// </summary>
        public Object  Clone()
        {
            //vytvor kopii zapouzdrene hodnoty
            ZapouzdrenaHodnota kopie = new ZapouzdrenaHodnota (cislo.Hodnota);

            //pouzij ji pri vytvoreni kopie tridy
            return new MojeKlonovatelnaTrida(kopie);
        }
    }
}
