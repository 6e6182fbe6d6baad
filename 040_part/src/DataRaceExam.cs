using System;
using System.Threading;

namespace CalveLia0
{
    /// <summary>
    /// Shows a lost update: each thread copies sharedInt, waits, then writes its own copy back,
    /// overwriting any increment the other thread made in between.
    /// </summary>
    public class DataRaceExam //kdyz vnitrni vlakno docte daty +1  v sobe, ale ohrozi mi to jejich writeback (zapis hodnot)
    {
        private int sharedInt; //promenna je sdilena obema vlakny
               
        public static void Run()
        {
            Thread.CurrentThread.Name = "Prvni vlakno";
            DataRaceExam exam = new DataRaceExam();
            Thread newThread = new Thread(new ThreadStart(exam.DoAssynSomeWork));
            newThread.Name = "Druhe vlakno";
            newThread.Start();
            exam.DoSomeWork();
            // Join makes the printed value include every write of the second thread.
            newThread.Join(); //cekej dokud se tohle vlakno nedokonci 
            Console.WriteLine("Konecna hodnota instancniho dat. clenu je {0}",exam.sharedInt);
        }

        public void DoSomeWork()
        {
            for (int i = 0; i < 5; i++)
            {
                // The sleep lengths here (50/20/30) differ from the second thread's (20/20/40) so
                // the read and write steps of the two threads interleave.
                Thread.Sleep(50);

                int tmpInt = sharedInt; //precti sdilenou hodnotu do docasne promenne tmpInt 
                Console.WriteLine("Vlakno {0} cte hodnotu {1}", Thread.CurrentThread.Name, tmpInt);
                //Thread.CurrentThread.Name => vlastnost aktualniho vlakna
                Thread.Sleep(20);
                tmpInt++; //prep. na nove dan. tmpInt++;    (nebo tmpInt = tmpInt + 1)

                Console.WriteLine("Vlakno {0} meni hodnotu docasnych dat na {1}", Thread.CurrentThread.Name, tmpInt); //mam hodnotu, kt. jsem precetl a zde ji prebiram a upravim ji na hodnotu o jednu vetsi
                Thread.Sleep(30);
                // Writing back the stale tmpInt is what lets one thread erase the other's work, so
                // the final value can be less than 10.
                sharedInt = tmpInt;
                Console.WriteLine("Vlakno {0} zapisuje docasnou hodnotu {1} do instanci promenne", Thread.CurrentThread.Name, tmpInt);
            }
        }

        public void DoAssynSomeWork()
        {
            for (int i = 0; i < 5; i++)
            {
                Thread.Sleep(20);
                int tmpInt = sharedInt;
                //tohle vlakno necte aktualni hodnotu, protoze ma simulovane zpozdeni (Sleep)
                Console.WriteLine("Vlakno {0} cte hodnotu {1}", Thread.CurrentThread.Name, tmpInt);
                Thread.Sleep(20);
                tmpInt++;
                Console.WriteLine("Vlakno {0} meni hodnotu docasnych dat na {1}",  Thread.CurrentThread.Name, tmpInt);
                Thread.Sleep(40);
                sharedInt = tmpInt;
                Console.WriteLine("Vlakno {0} zapisuje docasnou hodnotu {1} do instanci promenne", Thread.CurrentThread.Name ,tmpInt);
            }
        }
    } 
}
