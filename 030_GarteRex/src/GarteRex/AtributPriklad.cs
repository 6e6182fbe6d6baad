/*
 * One attribute allowed on methods and return values attaches to the method by default; the
 * return: target moves it onto the return value.
 */
using System;

namespace GarteRex
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.ReturnValue)]
    class NejakyAttribut : Attribute { }

    class NejednoznacnePouziti
    {       
        [NejakyAttribut]
        public int NejakaMetoda(){
            return 0;
        }
    
    }

    class CilenePouziti
    {
        [return: NejakyAttribut]
        public int NejakaMetoda()
        {
            return 0;
        }
    
    }
}
