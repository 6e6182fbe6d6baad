/*
 * Applies predefined attributes: Obsolete with a message and false, so use gives a warning rather
 * than an error; Serializable and Obsolete together in one list; and DllImport, which binds an
 * extern method to an entry point in user32.dll.
 */
using System;
using System.Runtime.InteropServices;

namespace GarteRex
{
    [Obsolete("Tato trida by jiz nemela byt dale vyuzivana",false)]
    public class StaraTrida
    {
    }

    [Serializable, Obsolete]
    public class TridaViceAtributu
    { 
    
    
    }

    public class NejakaTrida{    
        [DllImport("user32.dll",
                   CharSet = CharSet.Ansi,
                   EntryPoint = "NejakaLinkovanaMetoda")]
        public static extern void NejakaLinkovanaMetoda();
    }

        
}
