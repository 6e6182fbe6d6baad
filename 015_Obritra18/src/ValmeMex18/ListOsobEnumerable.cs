/*
 * Holds Osoba objects like ListOsob but also implements the non-generic IEnumerable, so foreach
 * can walk it. GetEnumerator gives a nested enumerator a reference to this list. The enumerator
 * reads the outer class's private ArrayList count directly, which a nested class may do, and
 * fetches items through the outer indexer.
 */
using System.Collections;
using System.Collections.Generic;

namespace ValmeMex18
{
    public class ListOsobEnumerable : System.Collections.IEnumerable
    {
        private class ListOsobEnumerator : System.Collections.IEnumerator
        {
            private ListOsobEnumerable listOsob;

            private int index = 0;

            public ListOsobEnumerator(ListOsobEnumerable list)
            {
                // Starts before the first element, so the first MoveNext lands on index 0.
                index = -1;
                listOsob = list;
            }

            public object Current
            {
                get
                {
                    return listOsob[index];
                }
            }

            public bool MoveNext()
            {
                index++;
                // With three people, the fourth call sets index to 3 and returns false, ending the
                // loop.
                return index < listOsob.osoby.Count;
            }

            public void Reset()
            {
                // Returning to -1 lets the next MoveNext start again from index 0.
                index = -1; 
            }
        }

        private ArrayList osoby = new ArrayList();

        public IEnumerator GetEnumerator()
        {
            return new ListOsobEnumerator(this);
        }

        public void PridejOsobu(Osoba osobaProPridani)
        {
            osoby.Add(osobaProPridani);
        }

        public void OdeberOsobu(Osoba osobaProOdebrani)
        {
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
