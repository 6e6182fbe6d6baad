using System;
using System.Collections;

namespace LannoRix
{
    public class QueuePriklad
    {
        public static void Priklad()
        {
            Queue Fronta = new Queue();
            Fronta.Enqueue("Prvni");
            Fronta.Enqueue("Druhy");
            // FIFO: the first Dequeue returns Prvni and leaves Druhy and Treti. Dequeue on an
            // empty queue throws.
            Fronta.Enqueue("Treti");

            //Ziskani prvniho prvku zadane fronty a vlozeni do promene String "prvni"
            string prvni = (string)Fronta.Dequeue();

            //Vypsani ziskaneho prvniho prvku fronty
            Console.WriteLine("Prvni ziskany prvek z fronty je : {0}", prvni);
        }
    }
}
