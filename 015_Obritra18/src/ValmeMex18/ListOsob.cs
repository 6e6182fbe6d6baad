/*
 * Keeps Osoba objects in an untyped ArrayList with add, remove and index access; the indexer casts
 * each stored element back to Osoba.
 */
using System.Collections;
using System.Collections.Generic;

namespace ValmeMex18
{
    public class ListOsob
    {
        private ArrayList osoby = new ArrayList();

        public void PridejOsobu(Osoba osobaProPridani)
        {
            osoby.Add(osobaProPridani);
        }

        public void OdeberOsobu(Osoba osobaProOdebrani)
        {
            // ArrayList.Remove drops only the first matching element and does nothing if none
            // matches.
            osoby.Remove(osobaProOdebrani);
        }

        public Osoba this[int indexOsoby]
        {
            get
            {
                return (Osoba)osoby[indexOsoby];
            }
            set
            {
                osoby[indexOsoby] = value;
            }
        }
    }
}
