/*
 * Shows three ways of using System.Threading.Timer, each printing from callbacks that run on pool
 * threads. TimerExam starts a clock that prints every second and never stops it. The other two
 * examples hand the callback a state object that holds a counter, a stop count and the timer
 * itself. When the counter reaches the stop count, the callback disposes the timer and clears the
 * reference. The starting method polls that reference and returns once it is null. TimerChangeExam
 * also shortens the period as the count grows.
 */
using System;
using System.Linq;

namespace TalnoRo
{
    class TimerExam
    {
        /// <summary>
        /// Keeping the timer in a static field stops it from being garbage-collected while it runs.
        /// </summary>
        static System.Threading.Timer timer;

        internal static void PrintTime(object data)
        {
            Console.WriteLine("Aktualni cas je : {0}", DateTime.Now.ToString());
        }
        internal static void RunPrintingTime()
        {
            System.Threading.TimerCallback call = PrintTime;
            // A due time of 0 fires the first callback at once, then one fires every 1000 ms.
            timer = new System.Threading.Timer(call, null, 0, 1000);
        }
    }


    class TimerState
    {
        int count;
        internal int Count
        {
            set { count = value; }
            get { return count; }
        }

        int endCount;
        internal int EndCount
        {
            set { endCount = value; }
            get { return endCount; }
        }

        System.Threading.Timer timer;
        internal System.Threading.Timer Timer
        {
            set { timer = value; }
            get { return timer; }
        }
    }

    class TimerWithStateExam
    {
        internal static void RunTimer()
        {
            TimerState timerState = new TimerState();
            timerState.EndCount = 5;
            System.Threading.TimerCallback callback = DoWork;
            System.Threading.Timer timer = new System.Threading.Timer(callback, timerState, 0, 1000);
            timerState.Timer = timer;
            // Polls every 100 ms; DoWork ends this loop by setting Timer to null.
            while(timerState.Timer != null)
            {
                System.Threading.Thread.Sleep(100);
            }
            Console.WriteLine("Priklad na timer konci..");
        }

        internal static void DoWork(object state)
        {
            TimerState st = (TimerState)state;
            st.Count++;
            Console.WriteLine("Aktualni stav citace je : {0}", st.Count);
            // With EndCount 5, the ticks print 1 to 5 and the fifth one stops the timer.
            if(st.Count == st.EndCount)
            {
                Console.WriteLine("Ukoncuji beh timeru");
                // Dispose stops further callbacks; setting Timer to null afterwards is the signal
                // RunTimer waits for.
                st.Timer.Dispose();
                st.Timer = null;
            }
        }
    }

    class TimerStateWithPeriod
    {
        int count;
        internal int Count
        {
            set { count = value; }
            get { return count; }
        }

        int endCount;
        internal int EndCount
        {
            set { endCount = value; }
            get { return endCount; }
        }

        System.Threading.Timer timer;
        internal System.Threading.Timer Timer
        {
            set { timer = value; }
            get { return timer; }
        }

        int period;
        internal int Period
        {
            set { period = value; }
            get { return period; }
        }
    }

    class TimerChangeExam
    {
        internal static void RunTimer()
        {
            TimerStateWithPeriod timerState = new TimerStateWithPeriod();
            timerState.EndCount = 8;
            timerState.Period = 1000;
            System.Threading.TimerCallback callback = DoWork;
            System.Threading.Timer timer = new System.Threading.Timer(callback, timerState, 0, timerState.Period);
            timerState.Timer = timer;
            while(timerState.Timer != null)
            {
                System.Threading.Thread.Sleep(100);
            }
            Console.WriteLine("Priklad na Timer konci");
        }

        internal static void DoWork(object state)
        {
            TimerStateWithPeriod st = (TimerStateWithPeriod) state;
            st.Count++;
            Console.WriteLine("Aktualni stav citace je : {0}", st.Count);
            if(st.Count == st.EndCount){
                Console.WriteLine("Ukoncuji cinnost timeru..");
                st.Timer.Dispose();
                st.Timer = null;
            }else if (st.Count % 3 == 0)
            {
                // At count 3 the period drops from 1000 to 750, so the next tick comes after 1000
                // ms and later ones every 750 ms. At count 6 it drops from 750 to 500 in the same
                // way.
                int new_period = st.Period- 250;
                Console.WriteLine("Menim cas opakovani na : {0}", new_period);
                // The first argument, the old period, is the delay before the next call; the
                // second is the interval for every call after that.
                st.Timer.Change(st.Period, new_period);
                st.Period = new_period;
            }
        }
    }
}
