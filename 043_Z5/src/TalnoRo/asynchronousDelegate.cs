/*
 * Runs a digit-string builder on a thread-pool thread through a delegate's BeginInvoke and picks
 * up the result in a completion callback. Run returns right after starting the call.
 * ShowAsyncResult later gets both the delegate and the passed state string back from the
 * AsyncResult and calls EndInvoke on it.
 */
using System;
using System.Linq;
using System.Text;

namespace TalnoRo
{
    public class AsynchronousDelegates
    {
        public delegate string Compute(int count);
        
        internal static void Run()
        {
            AsynchronousDelegates.Compute del = AsynMethod;
            AsyncCallback callback = ShowAsyncResult;
            // The third argument comes back as AsyncState inside ShowAsyncResult.
            del.BeginInvoke(10, callback, "Dalsi data..");
            Console.WriteLine("Asynchronni operace byla zapocata..");
        }

        static void ShowAsyncResult(IAsyncResult result)
        {
            System.Threading.Thread.Sleep(1000);
            System.Runtime.Remoting.Messaging.AsyncResult asyncResult = (System.Runtime.Remoting.Messaging.AsyncResult)result;
            AsynchronousDelegates.Compute resultDelegate = (AsynchronousDelegates.Compute)asyncResult.AsyncDelegate;
            string data = (string)asyncResult.AsyncState;
            // EndInvoke returns what AsynMethod returned and rethrows any exception it threw; for
            // count 10 the result is "0123456789".
            string res = resultDelegate.EndInvoke(asyncResult);
            Console.WriteLine("Vysledek je : {0}, Predana data : {1}", res, data);
        }

        private static string AsynMethod(int count)
        {
            StringBuilder builder = new StringBuilder(count);
            for(int i = 0; i < count; i++)
            {
                builder.Append(i);
            }
            return builder.ToString();
        }
    }
}
