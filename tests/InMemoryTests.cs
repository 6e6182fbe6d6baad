/*
 * Runs the example code from the numbered lessons and checks what it prints or returns. Most
 * checks pass an example method to Part.Example, or a program folder and name to Part.Program.
 * They compare the returned text, whole or split by Part.Lines, with fixed expected strings. Other
 * checks build the example types directly and test indexers, enumerators, conversion operators and
 * thrown exceptions. Where output order is not fixed, as with hash tables or threads, the checks
 * use Contains, line counts or relative positions instead of exact line lists.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>Jobs that need no files, database, network or window.</summary>
    public class InMemoryTests
    {
        [Fact]
        public void Events013WithOwnDelegate()
        {
            // Both handlers attached to the bulb's delegate must run for a single change, and the
            // first handler's line must come before the second's.
            Assert.Equal(new[] { "Stav zarovky byl zmenen", "Druha metoda obsluhujici nastalou zmenu stavu zarovky" }, Part.Lines(Part.Example(ValmeMex16.ZarovkaTest.Test)));

            // Counts the Zmeneno events directly. Setting Barva raises one and calling Rozsvitit
            // raises another, so the counter must end at 2 and the bulb must be lit.
            var zarovka = new ValmeMex16.BarevnaZarovka(60);
            int zmeny = 0;
            zarovka.Zmeneno += () => zmeny++;
            zarovka.Barva = System.Drawing.Color.Red;
            zarovka.Rozsvitit();
            Assert.Equal(2, zmeny);
            Assert.True(zarovka.Sviti);
        }

        [Fact]
        public void Events014WithEventArgs()
        {
            Assert.Equal("Stav zarovky byl zmenen", Part.Example(ValmeMex17.ZarovkaTest.Test).Trim());
            // The second example's line carries the name of the person who changed the colour,
            // which the handler must get from the event's arguments.
            Assert.Equal("Barvu zarovky zmenil Karel", Part.Example(ValmeMex17.BarevnaZarovkaTest.Test).Trim());
        }

        [Fact]
        public void IndexerEnumeratorParams015()
        {
            Assert.Equal("Osoba: Eva Dvorakova", Part.Example(ValmeMex18.ListOsobTest.Test).Trim());
            // Test and TestWhile must print the same three people in the same order.
            string[] vsichni = { "Osoba: Karel Novak", "Osoba: Eva Dvorakova", "Osoba: Lucie Horakova" };
            Assert.Equal(vsichni, Part.Lines(Part.Example(ValmeMex18.ListOsobEnumerableTest.Test)));
            Assert.Equal(vsichni, Part.Lines(Part.Example(ValmeMex18.ListOsobEnumerableTest.TestWhile)));
            // Secti takes a params list. The example prints two sums, and a call with no arguments
            // gets an empty array and must return 0.
            Assert.Equal(new[] { "7", "12" }, Part.Lines(Part.Example(ValmeMex18.ScitacTest.Test)));
            Assert.Equal(0, ValmeMex18.Scitac.Secti());
        }

        [Fact]
        public void Indexer015ReplacesThePerson()
        {
            // Assigning through the indexer must replace the entry rather than add one. After
            // setting index 0 to eva, the same object comes back, and the enumerable list yields
            // eva alone.
            var karel = new ValmeMex18.Osoba("Karel", "Novak");
            var eva = new ValmeMex18.Osoba("Eva", "Dvorakova");
            var osoby = new ValmeMex18.ListOsob();
            osoby.PridejOsobu(karel);
            osoby[0] = eva;
            Assert.Same(eva, osoby[0]);
            var vycet = new ValmeMex18.ListOsobEnumerable();
            vycet.PridejOsobu(karel);
            vycet[0] = eva;
            Assert.Equal(new object[] { eva }, vycet.Cast<object>().ToArray());
        }

        [Fact]
        public void Enumerator015StartsBeforeTheFirstAndResets()
        {
            // Checks the enumerator contract. The enumerator starts before the first item, so the
            // first MoveNext lands on the only person and the second returns false. Reset goes
            // back before the first item, and after OdeberOsobu a fresh enumerator has nothing to
            // visit.
            var list = new ValmeMex18.ListOsobEnumerable();
            var osoba = new ValmeMex18.Osoba("Karel", "Novak");
            list.PridejOsobu(osoba);
            var iterator = list.GetEnumerator();
            Assert.True(iterator.MoveNext());
            Assert.Same(osoba, iterator.Current);
            Assert.False(iterator.MoveNext());
            iterator.Reset();
            Assert.True(iterator.MoveNext());
            list.OdeberOsobu(osoba);
            Assert.False(list.GetEnumerator().MoveNext());
        }

        [Fact]
        public void NumericConversions016()
        {
            // Retype prints the narrowed value. The checked variants must throw OverflowException,
            // while the unchecked one only has to return without throwing.
            Assert.Equal("Nova hodnota : 99", Part.Example(ZalraRia.ExplicitNumberReTyping.Retype).Trim());
            Assert.Equal("Pri konverzi doslo k preteceni", Part.Example(ZalraRia.ExplicitNumberReTyping.CheckedRetypeWithCatch).Trim());
            Assert.Throws<OverflowException>(() => ZalraRia.ExplicitNumberReTyping.CheckedBlockRetype());
            Assert.Throws<OverflowException>(() => ZalraRia.ExplicitNumberReTyping.CheckedOperatorRetype());
            ZalraRia.ExplicitNumberReTyping.UncheckedRetype();
            // System.Convert reports an out-of-range value with OverflowException even outside a
            // checked context, and ToInt32Test must raise it. The three other Convert examples
            // must succeed.
            Assert.Throws<OverflowException>(() => ZalraRia.SystemConvertRetyping.ToInt32Test());
            Assert.Equal("True", Part.Example(ZalraRia.SystemConvertRetyping.FromStringToBoolean).Trim());
            Assert.Equal("1234567", Part.Example(ZalraRia.SystemConvertRetyping.FromInt64ToInt32).Trim());
            Assert.Equal("12345678", Part.Example(ZalraRia.SystemConvertRetyping.FromStringToInt32).Trim());
        }

        [Fact]
        public void AbstractClassInterfaceIsAs017()
        {
            // The three printed areas are parsed with the current culture, the one double.ToString
            // uses by default. Close then compares them with 25, Math.PI * 25 (about 78.5398) and
            // 12.
            string[] obsahy = Part.Lines(Part.Example(ValmeMex20.AbstraktniPriklad.PretypovaniTest));
            Assert.Equal(new[] { 25, Math.PI * 25, 12 }, obsahy.Select(s => double.Parse(s, CultureInfo.CurrentCulture)).ToArray(), new Close());

            Assert.Equal("Kreslim kruh", Part.Example(() => ValmeMex20.OperatorAsPriklad.Vykresli(new ValmeMex20.Kruh(1))).Trim());
            Assert.Equal("Kreslim obdelnik", Part.Example(() => ValmeMex20.OperatorIsPriklad.Vykresli(new ValmeMex20.Obdelnik(1, 2))).Trim());
            // xUnit's Assert.Throws<Exception> demands exactly System.Exception, not a subclass.
            // Both Vykresli variants must therefore throw the base type with this message, one for
            // a string and one for an int.
            Assert.Equal("Objekt nelze vykreslit", Assert.Throws<Exception>(() => ValmeMex20.OperatorAsPriklad.Vykresli("text")).Message);
            Assert.Equal("Objekt nelze vykreslit", Assert.Throws<Exception>(() => ValmeMex20.OperatorIsPriklad.Vykresli(42)).Message);
        }

        /// <summary>
        /// Treats doubles closer than 1e-4 as equal, so rounded printed areas still match.
        /// GetHashCode returns 0 for every value, so all values share one bucket and only Equals
        /// decides, as the tolerance requires.
        /// </summary>
        class Close : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double a, double b) => Math.Abs(a - b) < 1e-4;
            public int GetHashCode(double a) => 0;
        }

        [Fact]
        public void ConversionOperatorsAndRomanNumerals018()
        {
            // CiselnaHodnota must convert to and from int without loss, up to int.MaxValue
            // 2147483647. Cislo is made once by an explicit and once by an implicit conversion.
            Assert.Equal("1234", Part.Example(PrikladyDorredor.CiselnaHodnotaTest.CiselnaHodnotaToIntTest).Trim());
            Assert.Equal("2147483647", Part.Example(PrikladyDorredor.CiselnaHodnotaTest.IntToCiselnaHodnotaTest).Trim());
            Assert.Equal("Cislo s hodnotou 8", Part.Example(PrikladyDorredor.CisloTest.CisloExplicitTest).Trim());
            Assert.Equal("Cislo s hodnotou 5", Part.Example(PrikladyDorredor.CisloTest.CisloImplicitTest).Trim());
            // The Roman form writes four as IIII rather than IV: 1234 becomes M, CC, XXX, IIII.
            // The reverse example must read that string back as 1234.
            Assert.Equal("MCCXXXIIII", Part.Example(PrikladyDorredor.RimskeCisloTest.CiselnaHodnotaNaRimskeTest).Trim());
            Assert.Equal("1234", Part.Example(PrikladyDorredor.RimskeCisloTest.RimskeNaCiselnouHodnotuTest).Trim());
        }

        [Fact]
        public void DigitCheck018RefusesMoreThanNine()
        {
            // Cislo accepts 0 to 9. The value 9 survives the cast and comes back as 9, while 10
            // throws ArgumentException, whose message the example prints.
            Assert.Equal("Pri konverzi doslo k chybe : Cislo nemuze nabyvat vetsi hodnoty nez 9", Part.Example(PrikladyDorredor.CisloTest.CisloExplicitExceptionTest).Trim());
            Assert.Equal(9, (byte)new PrikladyDorredor.Cislo(9));
            Assert.Throws<ArgumentException>(() => (PrikladyDorredor.Cislo)(byte)10);
            // a number with a zero digit goes through the digits and back
            PrikladyDorredor.CiselnaHodnota hodnota = 1009;
            Assert.Equal("1009", (string)hodnota);
            Assert.Equal(1009, (int)hodnota);
            // 1009 has no hundreds and no tens, so the Roman form is M followed by VIIII for the
            // nine, and the zero digits add nothing.
            Assert.Equal("MVIIII", (string)(PrikladyDorredor.RimskeCislo)(PrikladyDorredor.CiselnaHodnota)1009);
            // a negative number keeps its sign
            PrikladyDorredor.CiselnaHodnota zaporna = -42;
            Assert.Equal("-42", (string)zaporna);
            Assert.Equal(-42, (int)zaporna);
        }

        [Fact]
        public void HashtableQueueStack019()
        {
            // Hashtable enumeration order is not fixed, so entries are checked with Contains and a
            // total of 5 lines. Only the two lookups printed after the enumeration sit at the
            // fixed indexes 3 and 4.
            string[] tabulka = Part.Lines(Part.Example(LannoRix.HashTablePriklad.Priklad));
            Assert.Equal(5, tabulka.Length);
            Assert.Contains("Klic : Treti - Hodnota : Treti prvek", tabulka);
            Assert.Equal("Pod klicem Prvni je v tabulce ulozena hodnota : Prvni prvek", tabulka[3]);
            Assert.Equal("V tabulce existuje hodnota pod klicem Druhy : True", tabulka[4]);

            Assert.Equal("Prvni ziskany prvek z fronty je : Prvni", Part.Example(LannoRix.QueuePriklad.Priklad).Trim());
            // The stack hands back the last pushed item first, so Treti leads.
            Assert.Equal("Treti, Druhy, Prvni,", Part.Example(LannoRix.StackPriklad.Priklad).Trim());
            // VypisHodnoty puts a comma and a space after every value, so even after Trim the line
            // ends with a comma.
            Assert.Equal("1, 2,", Part.Example(() => LannoRix.VypisKolekci.VypisHodnoty(new[] { 1, 2 })).Trim());
        }

        [Fact]
        public void SortOrders020()
        {
            // The IComparer example prints two orders, and the second must equal the single order
            // the IComparable example prints.
            Assert.Equal("Vaclav Dvorak, Karel Kral, Jan Svoboda,", Part.Example(ValmeMex27.IComparablePriklad.Priklad).Trim());
            Assert.Equal(new[] { "Jan Svoboda, Karel Kral, Vaclav Dvorak, ", "Vaclav Dvorak, Karel Kral, Jan Svoboda, " }, Part.Lines(Part.Example(ValmeMex27.IComparerPriklad.Priklad)));
            // CompareTo refuses an argument that is not an Osoba with ArgumentException.
            Assert.Throws<ArgumentException>(() => new ValmeMex27.Osoba("Jan", "Novak").CompareTo("Novak"));
        }

        [Fact]
        public void HashProvidersAndCloning021()
        {
            // the first table finds Adam by his first name, the second David by the surname Brazda
            Assert.Equal("Adamova adresa", Part.Example(ValmeMex28.IHashProviderPriklad.Priklad).Trim());
            Assert.Equal("Bohdanova adresa", Part.Example(ValmeMex28.IHashProviderPriklad.Priklad2).Trim());
            // Both the hash provider and CompareTo throw ArgumentException when given something
            // other than an Osoba, here a string and an int.
            Assert.Throws<ArgumentException>(() => ValmeMex28.Osoba.HashPodleJmena.GetHashCode("Adam"));
            Assert.Throws<ArgumentException>(() => new ValmeMex28.Osoba("Adam", "Ambroz").CompareTo(1));

            // a memberwise clone shares the wrapped value, the own Clone copies it
            Assert.Equal("11", Part.Example(ValmeMex28.MojeTridaPriklad.Priklad).Trim());
            Assert.Equal("5", Part.Example(ValmeMex28.MojeKlonovatelnaTridaPriklad.Priklad).Trim());
        }

        [Fact]
        public void StringMethods022()
        {
            // Lines for Insert, Remove and PadLeft are found by content, and the last printed line
            // must be the final word, mate?.
            string[] lines = Part.Lines(Part.Example(PrivoZa.StringPriklady.Priklady));
            Assert.Contains("Vysledek pouziti metody Insert: Ahoj, jak se tady vsichni mate?", lines);
            Assert.Contains("Vysledek pouziti metody Remove: Ahoj, jak se mate?", lines);
            Assert.Contains("Vysledek pouziti metody PadLeft : ____Ahoj, jak se vsichni mate?", lines);
            Assert.Equal("mate?", lines.Last());
            Assert.Equal(18, Part.Lines(Part.Example(PrivoZa.StringPriklady.VypisForEach)).Length);
            string[] compare = Part.Lines(Part.Example(PrivoZa.StringPriklady.PorovnavaniPriklad));
            // Ordinal comparison goes by character codes, and a (97) is greater than A (65). That
            // is why the second line reports abc as greater than ABC.
            Assert.Equal("Ordinalni porovnani: abc je vetsi nez ABC ", compare[1]);
        }

        [Fact]
        public void RegexAndStringBuilder023()
        {
            // Match positions count from zero, so abc found at 2 starts at the third character.
            Assert.Equal("Retezec abc se vyskytuje na pozici 2", Part.Example(ValmeMex30.RegexPriklady.PrikladIndex).Trim());
            // PrikladCisla and PrikladEmail take their input as an argument, and each gets one
            // matching and one failing string.
            Assert.Equal("Retezec 2024 je cislo", Part.Example(() => ValmeMex30.RegexPriklady.PrikladCisla("2024")).Trim());
            Assert.Equal("Retezec 20a4 neni cislo", Part.Example(() => ValmeMex30.RegexPriklady.PrikladCisla("20a4")).Trim());
            Assert.Equal("Je to email", Part.Example(() => ValmeMex30.RegexPriklady.PrikladEmail("jan@firma.example")).Trim());
            Assert.Equal("Neni to email", Part.Example(() => ValmeMex30.RegexPriklady.PrikladEmail("jan.firma.example")).Trim());
            string[] builder = Part.Lines(Part.Example(ValmeMex30.StringBuilderPriklady.Priklad));
            // Nejaky textik has 13 characters, the length ZpracujText appends. Remove then takes
            // Nejaky and its space off the front.
            Assert.Equal("Text po zavolani metody ZpracujText : Nejaky textik-delka puvodniho textu byla : 13 ", builder[1]);
            Assert.Equal("Text po pouziti metody Remove tridy StringBuilder : textik-delka puvodniho textu byla : 13", builder[2]);
        }

        [Fact]
        public void RegexChecksAndMoney024()
        {
            Assert.Equal(new[] { "Retezec 0123455789 predstavuje cislo.", "Retezec 12ab12 nepredstavuje cislo." }, Part.Lines(Part.Example(BrideRio.RegExPriklady.PrikladCislo)));
            Assert.Equal(new[] { "Retezec uzivatel.prikladu@firma.example predstavuje emailovou adresu.", "Retezec jouda#joudove.example nepredstavuje emailovou adresu.", "Retezec spatna@adresa nepredstavuje emailovou adresu." },
                Part.Lines(Part.Example(BrideRio.RegExPriklady.PrikladEmail)));
            // PrikladKoruny finds 150.50 before Kc and adds 20, printing 170,50 with a comma. The
            // same amount written as 150,50 Kc does not match at all.
            Assert.Equal("Hodnota po pricteni 20 korun je 170,50", Part.Example(() => BrideRio.RegExPriklady.PrikladKoruny("Cena je 150.50Kc celkem", 20)).Trim());
            Assert.Equal("Retezec nevyhovuje", Part.Example(() => BrideRio.RegExPriklady.PrikladKoruny("Cena je 150,50 Kc", 20)).Trim());
            // JeCislo does not accept a leading minus, so -1 is not a number for it.
            Assert.False(BrideRio.RegExPriklady.JeCislo("-1"));
        }

        [Fact]
        public void Reflection029()
        {
            Assert.Equal("2", Part.Program("029_NorneRix", "NorneRix").Trim());
            string[] typ = Part.Lines(Part.Example(NorneRix.TypePriklad.Priklad));
            Assert.Equal("Kvalifikovany nazev typu : NorneRix.Osoba ", typ[0]);
            Assert.Equal("Nazev predka : System.Object", typ[2]);
            // Setting the field through reflection changes the printed first name from Jan to
            // Karel.
            Assert.Equal(new[] { "Jmeno osoby : Jan", "Jmeno osoby : Karel" }, Part.Lines(Part.Example(NorneRix.FieldInfoPriklad.NastaveniHodnotyPriklad)));
            Assert.Equal("Jan Novak", Part.Lines(Part.Example(NorneRix.MethodInfoPriklad.VyvolaniPriklad))[1]);
            Assert.Contains("Nazev clenu : datumNarozeni", Part.Example(NorneRix.FieldInfoPriklad.VypisInfo));
            Assert.Contains("Nalezena informace o metode VypocistVek", Part.Example(NorneRix.MethodInfoPriklad.VypisInfo));

            // three days before the fortieth birthday
            Assert.Equal(39, new NorneRix.Osoba { DatumNarozeni = DateTime.Today.AddYears(-40).AddDays(3) }.VypocistVek());
        }

        [Fact]
        public void Activator029InItsOwnProcess()
        {
            // The code string runs against NorneRix.exe in a separate process. Carriage returns
            // are removed so the check does not depend on the printed line endings.
            string printed = Part.Call("029_NorneRix", "NorneRix.exe", "NorneRix.ActivatorPriklad.CreateInstancePriklad();");
            Assert.Contains("Nalezena metadata pro tridu Osoba\nJan Novak\n", printed.Replace("\r", ""));
        }

        [Fact]
        public void Attributes030Program()
        {
            // The types come in the order PrvniTrida, DruhaTrida, TretiTrida, and only DruhaTrida
            // also has a method carrying the author attribute.
            Assert.Equal(new[]
            {
                "Zpracovavam typ PrvniTrida", "Autor typu : Kral Tomas, Verze : 1",
                "Zpracovavam typ DruhaTrida", "Autor typu : Holub Pavel, Verze : 1.2", "Autor metody NejakaMetoda : Holub Pavel, Verze : 1.1",
                "Zpracovavam typ TretiTrida", "Autor typu : Kral Tomas, Verze : 1.3",
            }, Part.Lines(Part.Program("030_GarteRex", "GarteRex")));
        }

        [Fact]
        public void EmitConstructorInfoPolymorphism031()
        {
            Assert.Equal("Vypsani pomoci dynamicke metody", Part.Program("031_ValmeMex39Videa39", "ValmeMex39").Trim());
            Assert.Equal(new[] { "Ahoj lidi", "Hello people" }, Part.Lines(Part.Example(ValmeMex39.PolymofismusPriklad.Pozdravy)));
            // ConstructorInfo builds an employee whose printed value must be 16000.
            Assert.Equal("16000", Part.Example(ValmeMex39.ConstructorInfoPriklad.VytvoritZamestnance).Trim());
        }

        [Fact]
        public void ThreadWithParameters039()
        {
            string[] lines = Part.Lines(Part.Program("039_41Vlaknaparametry", "ValmeMex49"));
            Assert.Equal("Spoustim druhe vlakno..", lines[0]);
            Assert.Contains("Pouzivam parametry : Offset = 5, Delka = 100", lines);
            Assert.Equal(101, lines.Count(l => l.StartsWith("Vystup vlakna Druhe vlakno : ")));
            Assert.Contains("Vystup vlakna Druhe vlakno : 105", lines);

            string[] sleeping = Part.Lines(Part.Example(ValmeMex49.SleepingExam.Run));
            Assert.Equal(new[] { "Vlakno si dava pauzu", "Vlakno opet bezi" }, new[] { sleeping[0], sleeping[2] });
            Assert.True(DateTime.Parse(sleeping[3]) - DateTime.Parse(sleeping[1]) >= TimeSpan.FromSeconds(2));
        }

        [Fact]
        public void MonitorPulseWait041()
        {
            // Only the count of 8 lines and the two end messages are checked, since the threads
            // may finish in either order.
            string[] program = Part.Lines(Part.Program("041_part", "GallaDex"));
            Assert.Equal(8, program.Length);
            Assert.Contains("Vlakno Prvni vlakno skoncilo svou cinnost", program);
            Assert.Contains("Vlakno Druhe vlakno skoncilo svou cinnost", program);

            // with Pulse and Wait the two threads take turns
            string[] pulsing = Part.Lines(Part.Example(GallaDex.PulsingExam.Run, until: "Druhe vlakno - 2"));
            // Compares the first word, Prvni or Druhe, of each pair of neighbouring lines among
            // the first five. Every pair must differ, which means strict alternation.
            for (int i = 1; i < 5; i++)
                Assert.NotEqual(pulsing[i - 1].Split(' ')[0], pulsing[i].Split(' ')[0]);

            // without them the thread holding the lock writes its three lines in one go
            string notPulsing = Part.Example(GallaDex.NotPulsingExam.Run, until: "Druhe vlakno - 2");
            // The lock holder's three lines must be adjacent. Removing \r lets the \n-joined
            // expectation match whatever line ending was printed.
            Assert.Contains("Prvni vlakno - 0\nPrvni vlakno - 1\nPrvni vlakno - 2", notPulsing.Replace("\r", ""));
        }

        [Fact]
        public void AsynchronousDelegateAndTimers043()
        {
            Assert.StartsWith("Asynchronni operace byla zapocata..", Part.Program("043_Z5", "TalnoRo"));
            // The asynchronous delegate's result 0123456789 must come back together with the extra
            // state data passed to it.
            string asynchronous = Part.Example(TalnoRo.AsynchronousDelegates.Run, until: "Predana data");
            Assert.Contains("Vysledek je : 0123456789, Predana data : Dalsi data..", asynchronous);

            string[] state = Part.Lines(Part.Example(TalnoRo.TimerWithStateExam.RunTimer));
            // After the first four lines, the counter must show 5 before the timer is stopped and
            // the example ends.
            Assert.Equal(new[] { "Aktualni stav citace je : 5", "Ukoncuji beh timeru", "Priklad na timer konci.." }, state.Skip(4).ToArray());

            string[] change = Part.Lines(Part.Example(TalnoRo.TimerChangeExam.RunTimer));
            Assert.Equal("Menim cas opakovani na : 750", change[3]);
            Assert.Equal("Menim cas opakovani na : 500", change[7]);
            Assert.Equal("Priklad na Timer konci", change.Last());
        }

        [Fact]
        public void BuildingDataTable051()
        {
            Assert.Equal(new[] { "ID - 0, FirstName - Tomas, SurName - Horak, ", "ID - 1, FirstName - Lukas, SurName - Benes, " }, Part.Lines(Part.Program("051_RalleLia", "RalleLia")));
            Assert.Equal("Tabulka obsahuje 1 sloupcu", Part.Example(RalleLia.BuildingDataColumn.BuildColumn).Trim());
            // The row count goes from 2 to 1.
            Assert.Equal(new[] { "Pocet radku v tabulce : 2", "Pocet radku v tabulce : 1" }, Part.Lines(Part.Example(RalleLia.ManagingDataRows.Run)));
        }

        [Fact]
        public void ExpressionColumnRowStatesRejecting052()
        {
            // PriceWithTax is computed by the table: 2000 gives 2380 and 3000 gives 3570, both
            // 1.19 times Price.
            Assert.Equal(new[] { "Name - Vyrobek 1, Price - 2000, PriceWithTax - 2380, ", "Name - Vyrobek 2, Price - 3000, PriceWithTax - 3570, " }, Part.Lines(Part.Program("052_ValmeMex62", "ValmeMex62")));
            // Each line is split at colons and the text after the first colon is kept. Only the
            // sequence of RowState names and the two counts is compared.
            Assert.Equal(new[] { "Detached", "Added", "Unchanged", "Modified", "Deleted", "1", "0" },
                Part.Lines(Part.Example(ValmeMex62.RowStateInfo.PrintStateInfo)).Select(l => l.Split(':')[1].Trim()).ToArray());
            // The count goes 1, 0, 1, so after the changes are rejected the table holds its row
            // again.
            Assert.Equal(new[] { "Pocet radku v tabulce : 1", "Pocet radku v tabulce : 0", "Pocet radku v tabulce : 1" }, Part.Lines(Part.Example(ValmeMex62.RejectingChangesExample.Run)));
        }

        [Fact]
        public void UniqueConstraint053RefusesASecondId()
        {
            // The run must end with exit code 1 and print the ConstraintException raised because a
            // second row reuses ID 1 in the unique ID column.
            string printed = Part.Program("053_part", "QuasaTra", exitCode: 1);
            Assert.Contains("System.Data.ConstraintException: Column 'ID' is constrained to be unique.  Value '1' is already present.", printed);
        }

        [Fact]
        public void RelationsCascadeSelect053()
        {
            Assert.Equal(new[]
            {
                "ID - 1, Name - Product 1, Price - 1000, Category - 1, ", "ID - 2, Name - Product 2, Price - 2000, Category - 1, ",
                "Produkt Product 1 patri do kategorie Category 1", "Produkt Product 2 patri do kategorie Category 1", "Produkt Product 3 patri do kategorie Category 2",
            }, Part.Lines(Part.Example(QuasaTra.DataRelationsExample.Run)));

            // the new category ID cascades to its products
            string[] keys = Part.Lines(Part.Example(QuasaTra.ForeignKeysExample.Run));
            Assert.Equal("Po zmene tabulky categories :", keys[4]);
            // Each product line is split at Category - and trailing commas and spaces are trimmed,
            // so a line ending in Category - 10, gives 10. Two products must now hold 10 and the
            // third keeps 2.
            Assert.Equal(new[] { "10", "10", "2" }, keys.Skip(5).Select(l => l.Split(new[] { "Category - " }, StringSplitOptions.None)[1].TrimEnd(',', ' ')).ToArray());

            string[] expensive = Part.Lines(Part.Example(QuasaTra.SelectExample.Run));
            // The selection must give 6 lines, the first being Product No.4 priced 4000.
            Assert.Equal(6, expensive.Length);
            Assert.StartsWith("Name - Product No.4, Price - 4000", expensive[0]);
        }

        [Fact]
        public void CulturesAndResources063()
        {
            Assert.Equal(new[] { "Dobry den", "Jak se mate?" }, Part.Lines(Part.Program("063_ZahajeniObritra7", "ValmeMex74")));
            Assert.Equal(new[] { "Dobry den", "Good morning" }, Part.Lines(Part.Example(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
                ValmeMex74.ResourceManagerExample.DisplayMessage();
            })));
            // With both cultures set to en-US, the first two lines must read en-US and the message
            // must be English.
            Assert.Equal(new[] { "en-US", "en-US", "Good morning" }, Part.Lines(Part.Example(() =>
            {
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                ValmeMex74.ResourceManagerExample.DisplayDefaultMessage();
            })));
            // Only the UI culture is Czech here, and the third line is still Czech, because
            // ResourceManager picks resources by CurrentUICulture by default.
            Assert.Equal("Dobry den", Part.Lines(Part.Example(() =>
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("cs-CZ");
                ValmeMex74.ResourceManagerExample.DisplayDefaultMessage();
            }))[2]);

            // The Czech culture's currency symbol must be Kč.
            Assert.Contains("Symbol meny : Kč", Part.Example(ValmeMex74.CultureExamples.DisplayCzech));
            Assert.StartsWith("Pocet moznych kultur : ", Part.Lines(Part.Example(ValmeMex74.CultureExamples.DisplayAllCultures)).Last());
            Assert.Equal("Pouziva metrickou soustavu : True", Part.Lines(Part.Example(ValmeMex74.RegionInfoExample.ShowCzechRegion))[2]);
        }

        [Fact]
        public void EmployeesWages067Program()
        {
            string[] lines = Part.Lines(Part.Program("067_Obritra4TestApp", "Obritra4TestApp"));
            Assert.Equal("Programator - Hodinova sazba: 150", lines[1]);
            Assert.Equal(new[] { "Obecny zamestnanec - Mzda: 7200", "Programator - Mzda: 18000", "Traktorista - Mzda: 7200", "Ucetni - Mzda: 12000" }, lines.Skip(5).ToArray());
        }
    }
}
