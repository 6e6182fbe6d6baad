/*
 * ZapouzdrenaHodnota wraps a mutable int; MojeTrida holds a reference to one, and Klon copies only
 * that reference.
 */
namespace ValmeMex28
{
    /// <summary>
    /// Trida je obalem zapouzdrene celociselne hodnoty
    /// </summary>
    public class ZapouzdrenaHodnota
    {
        int hodnota;
        public ZapouzdrenaHodnota(int Hodnota) { hodnota = Hodnota; }

        public int Hodnota
        {
            get { return hodnota; }
            set { hodnota = value; }
        }
    }

    public class MojeTrida
    {
        ZapouzdrenaHodnota cislo;
        public MojeTrida(ZapouzdrenaHodnota Cislo) { cislo = Cislo; }
        public ZapouzdrenaHodnota Cislo
        {
            get { return cislo; }
            set { cislo = value; }
        }

        public MojeTrida Klon()
        {
            // MemberwiseClone copies the field reference, so the original and the clone share one
            // ZapouzdrenaHodnota and a change made through either shows in both.
            return (MojeTrida) this.MemberwiseClone();
        }
    }
}
