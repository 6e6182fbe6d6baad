/*
 * Carries the name of whoever recoloured a BarevnaZarovka to BarvaZmenena handlers. The name is
 * set once in the constructor and exposed read-only.
 */
using System;

namespace ValmeMex17
{
    /// <summary>
    /// Argumenty udalosti zmeny barvy
    /// </summary>
    public class StavBarevneZarovkyZmenenEventArgs : EventArgs
    {
        private String kdoZmenil;
        public StavBarevneZarovkyZmenenEventArgs(String kdoZmenil)
        {
            this.kdoZmenil = kdoZmenil;
        }
        public String KdoZmenil
        {
            get
            {
                return kdoZmenil;
            }
        }
    }
}
