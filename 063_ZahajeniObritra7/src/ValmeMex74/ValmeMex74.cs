/*
 * Prints information about .NET cultures, regions and localized resources to the console. Main
 * runs only UseGeneratedClass and then waits for input, and nothing else in the document calls the
 * other methods. The culture methods read CultureInfo, NumberFormatInfo and DateTimeFormatInfo.
 * The resource methods fetch Msg1 from the "ValmeMex74.Messages" resources, either for a given
 * culture or for the thread's UI culture.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace ValmeMex74
{
     class Program
     {
          static void Main(string[] args)
          {
               ResourceManagerExample.UseGeneratedClass();
               // Blocks until Enter is pressed so the console window stays open after the output.
               Console.ReadLine();
          }

          static void DisplayCurrentCulture()
          {

               // CurrentCulture belongs to the calling thread, so another thread may report a
               // different culture.
               var c = Thread.CurrentThread.CurrentCulture;
               Console.WriteLine(c.DisplayName);

          }
     }

     public class CultureExamples
     {
          public static void DisplayAllCultures()
          {
               // SpecificCultures leaves out neutral, language-only cultures, so each entry is
               // tied to a region.
               CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);

               foreach (var culture in cultures)
               {
                    // Cultures that share a language print the same two-letter code, for example
                    // several lines starting with "en".
                    Console.WriteLine("{0} - {1}", culture.TwoLetterISOLanguageName, culture.DisplayName);
               }
               Console.WriteLine("Pocet moznych kultur : {0}", cultures.Length);
          }

          public static void DisplayCurrent()
          {
               var c = Thread.CurrentThread.CurrentCulture;
               Console.WriteLine(c.DisplayName);
          }

          public static void DisplayCzech()
          {
               // The constructor throws CultureNotFoundException if the system does not know
               // "cs-CZ".
               CultureInfo cz = new CultureInfo("cs-CZ");
               Console.WriteLine(cz.DisplayName);
               Console.WriteLine(cz.NativeName);
               // Passing the Calendar object prints its type name through ToString, not a list of
               // dates.
               Console.WriteLine(cz.Calendar);

               var numberFormat = cz.NumberFormat;
               Console.WriteLine("Symbol meny : {0}", numberFormat.CurrencySymbol);

               Console.WriteLine("SYMBOLY NEKONECNA : ");
               Console.WriteLine(numberFormat.PositiveInfinitySymbol);
               Console.WriteLine(numberFormat.NegativeInfinitySymbol);

               var dtFormat = cz.DateTimeFormat;
               Console.WriteLine("NAZVY DNU TYDNU : ");
               // DayNames holds seven names starting with Sunday, and a separator is also written
               // after the last one.
               foreach (var s in dtFormat.DayNames)
               {
                    Console.Write(s + ", ");
               }
               Console.WriteLine();

               Console.WriteLine("NAZVY MESICU :");
               // MonthNames has thirteen entries, and the last is empty for Gregorian calendars,
               // so the output ends with an extra ", ".
               foreach (var month in dtFormat.MonthNames)
               {
                    Console.Write(month + ", ");
               }
          }
     }

     public class RegionInfoExample
     {
          public static void ShowCzechRegion()
          {
               // RegionInfo takes a two-letter ISO 3166 region code and ignores case, so "cz" is
               // treated as "CZ".
               RegionInfo ri = new RegionInfo("cz");
               Console.WriteLine("Nazev oblasti : {0}", ri.NativeName);
               Console.WriteLine("Nazev meny : {0}", ri.CurrencyNativeName);
               Console.WriteLine("Pouziva metrickou soustavu : {0}", ri.IsMetric);
          }
     }

     public class ResourceManagerExample
     {
          public static void DisplayMessage()
          {
               /*  Vytvar zdroje s lokalizaci. Zde je poprve nastaveni zdroje - parametry:
               1. nazev tridy obsahujici zdroje
               2. assembly, kde je trida umistena (v tom samem projektu)
               -- Pokud zdroje ulozime do projektu se zjednodusenou lokalizaci,
               Visual Studio nam automaticky vytvori i tridu ukladajici zdroje. */

               ResourceManager rm = new ResourceManager("ValmeMex74.Messages", typeof(ResourceManagerExample).Assembly);

               // ulozi soucasnou lokalizaci Current Culture
               var originalCulture = CultureInfo.CurrentCulture;

               // vytvori kulturu pro anglictinu
               CultureInfo meCulture = new CultureInfo("en-US");

               // nacte zpravu z resource manageru, tzn. vhodnou z nastavenych kultur
               var msgCzech = rm.GetString("Msg1", originalCulture);
               // If en-US has no Msg1 entry, GetString falls back through the parent cultures to
               // the neutral resources.
               var msgMyEng = rm.GetString("Msg1", meCulture);
               Console.WriteLine(msgCzech);
               Console.WriteLine(msgMyEng);
          }

          public static void DisplayDefaultMessage()
          {
               // cim je nastaven aktualni jazyk?
               ResourceManager rm = new ResourceManager("ValmeMex74.Messages", typeof(ResourceManagerExample).Assembly);

               // CurrentCulture controls number and date formatting, while CurrentUICulture
               // controls which resources are chosen, and the GetString call below uses
               // CurrentUICulture.
               var cc = Thread.CurrentThread.CurrentCulture;
               var cuic = Thread.CurrentThread.CurrentUICulture;
               Console.WriteLine(cc);
               Console.WriteLine(cuic);

               // nacte retezec odpovidajici kulture
               string message = rm.GetString("Msg1");
               Console.WriteLine(message);
          }

          public static void UseGeneratedClass()
          {
               // Reads the strings through the Messages properties, so no ResourceManager or
               // culture is handled in this method.
               string msg1 = Messages.Msg1;
               string msg2 = Messages.Msg2;

               Console.WriteLine(msg1);
               Console.WriteLine(msg2);
          }
     }
}
