/*
 * Adds items to an ArrayList while holding that list's own monitor, so adds from several threads
 * don't overlap.
 */
using System.Collections;
using System.Threading;

namespace GallaDex
{
    class TryEnterExam
    {
        ArrayList elements;

        internal TryEnterExam()
        {
            elements = new ArrayList();
        }

        bool TryToAddElement(object Element)
        {
            // Waits up to 1000 ms for the lock; on timeout it returns false without adding the
            // element.
            if (Monitor.TryEnter(elements, 1000))
            {
                try
                {
                    elements.Add(Element);
                }
                finally
                {
                    Monitor.Exit(elements);
                }
                return true;
            }
            else
                return false;
        }
    }
}
