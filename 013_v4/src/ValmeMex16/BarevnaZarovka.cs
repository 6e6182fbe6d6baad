/*
 * Bulb subclass that adds a colour; setting Barva raises the inherited change event, but passing a
 * colour to the constructor does not.
 */
using System.Drawing;

namespace ValmeMex16
{
    public class BarevnaZarovka : Zarovka
    {
        Color barva;
        public BarevnaZarovka(int vykon) : base(vykon) { }
        public BarevnaZarovka(int vykon, Color barva) : base(vykon) { this.barva = barva; }
        
        public Color Barva
        {
            get { return barva; }
            set { barva = value; PriZmene(); }
        }
    }
}
