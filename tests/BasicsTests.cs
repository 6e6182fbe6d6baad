/*
 * Checks the early example parts by calling their classes directly or by running their programs,
 * then compares printed text or returned values with fixed expectations. Most checks pass a method
 * to Part.Example and split the returned text with Part.Lines, so each assertion works on captured
 * output rather than on the console. The static-member test reads the instance counter before
 * creating objects, because other tests may already have created some. The try/finally test swaps
 * Console.Out by hand, since a call that throws returns no text.
 */
using System;
using Xunit;

namespace Tests
{
    /// <summary>Jobs 001-012: wages, roles, exceptions, static members, preprocessor, arrays, delegates.</summary>
    public class BasicsTests
    {
        [Fact]
        public void Wage001IsHoursTimesRate()
        {
            // A rate of 150 over 160 hours gives 150 × 160 = 24000, which is the expected wage.
            var zamestnanec = new ValmeMex21.Zamestnanec("Jan", "Novak") { HodinovaSazba = 150 };
            Assert.Equal(24000, zamestnanec.VypocetMzdy(160));
        }

        [Fact]
        public void RoleCheck002AsksForTheBuiltInAdministrators()
        {
            // Part.Administrator fills the user slot, so the expected line matches whoever runs
            // the tests, and Trim drops the trailing newline.
            Assert.Equal("Uzivatel " + Part.Administrator + " obsazen v roli Administrator", Part.Program("002_part", "TelnoMex").Trim());
        }

        [Fact]
        public void DivisionByZero003IsCaughtAndReported()
        {
            // The calling method catches the division error and prints it, so the captured text
            // starts with the message and then the exception's type name.
            string printed = Part.Example(ValmeMex13.DeleniNulou.MetodaVolajiciVydel);
            Assert.StartsWith("Pri deleni doslo k deleni nulou! System.DivideByZeroException", printed);
            // Dividing 5 by 2 as a float gives exactly 2.5, so the normal path returns the
            // fractional result.
            Assert.Equal(2.5f, ValmeMex13.DeleniNulou.Vydel(5, 2));
        }

        [Fact]
        public void StaticMembers004AndShapes()
        {
            // The counter is static and shared by every test in the process, so the check measures
            // the increase from this starting value rather than an absolute count.
            int before = CalveLia.NaseTrida.PocetInstanci;
            new CalveLia.NaseTrida();
            new CalveLia.NaseTrida();
            Assert.Equal(before + 2, CalveLia.NaseTrida.PocetInstanci);
            Assert.Equal("Tomas", CalveLia.NaseTrida.Jmeno);
            Assert.Equal("Ahoj", CalveLia.NaseTrida.VypisPozdrav());

            CalveLia.Obrazec[] obrazce = { new CalveLia.Obrazec(), new CalveLia.Ctverec(), new CalveLia.Obdelnik(), new CalveLia.Kruh() };
            // Each element is called through the base type Obrazec, so the returned names show
            // which override of Vykresli runs for each shape.
            Assert.Equal(new[] { "Obrazec", "Ctverec", "Obdelnik", "Kruh" }, Array.ConvertAll(obrazce, o => o.Vykresli()));
        }

        [Fact]
        public void PreprocessorDirectives005()
        {
            Assert.Equal("Aplikace je v ladicim rezimu a jsou zapnuty vypisy", Part.Example(() => GarlaRel.ConditionalPreDirecrivesExam.NejakaMetoda()).Trim());
            // The array 1, 2, 3 is printed in reverse with one element per line, so the lines read
            // 3, 2, 1.
            Assert.Equal(new[] { "3", "2", "1" }, Part.Lines(Part.Example(() => GarlaRel.LinePreDirectiveExam.VypisObracenePole(new[] { 1, 2, 3 }))));
            // The hidden variant takes strings, so b, c reversed prints c and then b.
            Assert.Equal(new[] { "c", "b" }, Part.Lines(Part.Example(() => GarlaRel.LinePreDirectiveExam.VypisObracenePoleHidden(new[] { "b", "c" }))));
        }

        [Fact]
        public void ShapeCast006Program()
        {
            // The two newlines are given to the program as its input, and both lines it prints
            // must read Kruh.
            Assert.Equal(new[] { "Kruh", "Kruh" }, Part.Lines(Part.Program("006_CalveLia", "GarviRa", "\n\n")));
        }

        [Fact]
        public void EmployeeHierarchy007()
        {
            ValmeMex4.Zamestnanec[] lide = { new ValmeMex4.Zamestnanec(), new ValmeMex4.Programator(), new ValmeMex4.Traktorista(), new ValmeMex4.Ucetni() };
            Assert.Equal(new[] { "Obecny zamestnanec", "Programator", "Traktorista", "Ucetni" }, Array.ConvertAll(lide, z => z.VypisTyp()));
            // With an argument of 10, the plain employee and the tractor driver earn 600, while
            // the programmer and the accountant earn 1000.
            Assert.Equal(new[] { 600, 1000, 600, 1000 }, Array.ConvertAll(lide, z => z.VypoctiMzdu(10)));
        }

        [Fact]
        public void PrintXml008Program()
        {
            // The expected line has three employee elements, without attributes, between the root
            // tags.
            Assert.Equal("<zamestnanci><zamestnanec><zamestnanec><zamestnanec></zamestnanci>", Part.Program("008_SytaZo", "SytaZo").Trim());

            string folder = Part.FreshCopy("008_SytaZo");
            Part.Example(SytaZo.PrikladZamestnanci.VypisXML, folder: folder);
            // After the example runs in its own copied folder, no file there may still be held
            // open.
            Assert.DoesNotContain(folder, Part.OpenFiles());
        }

        [Fact]
        public void Arrays009()
        {
            // Index 3 is the fourth printed line, and its element holds 4.
            Assert.Equal("4. prvek pole - 4", Part.Lines(Part.Example(ValmeMex11.PrikladPole.VypisObsahPole))[3]);

            string[] zubate = Part.Lines(Part.Example(ValmeMex11.PrikladzubatePole.VypisObsahPole));
            // The jagged array prints twelve lines in all, and the last one is the fifth element
            // of the third inner array, which still holds 0.
            Assert.Equal(12, zubate.Length);
            Assert.Contains("2.prvek v 1.vnorenem poli - 5", zubate);
            Assert.Contains("4.prvek v 2.vnorenem poli - 10", zubate);
            Assert.Equal("5.prvek v 3.vnorenem poli - 0", zubate[11]);

            var pole = new string[2];
            // NaplnPole fills the caller's array in place, so the lines printed afterward show the
            // values it stored.
            ValmeMex11.PrikladParametr.NaplnPole(pole);
            Assert.Equal(new[] { "1. prvek pole - 1.prvek", "2. prvek pole - 2.prvek" }, Part.Lines(Part.Example(() => ValmeMex11.PrikladParametr.VypisObsahPole(pole))));
        }

        [Fact]
        public void ArrayClass010()
        {
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Part.Lines(Part.Example(SolleTra.ArrayPriklady.SortPriklad)));
            Assert.Equal(new[] { "5", "4", "3", "2", "1" }, Part.Lines(Part.Example(SolleTra.ArrayPriklady.ReversePriklad)));
            Assert.Equal("3", Part.Example(SolleTra.ArrayPriklady.RankPriklad).Trim());
            // A binary search for 3 in the sorted array reports index 2.
            Assert.Equal("Prvek 3 se v poli nachazi na indexu 2", Part.Example(SolleTra.ArrayPriklady.BinarySearchPriklad).Trim());
            // a clone of values keeps the old value, a clone of references shares the bulb
            Assert.Equal("1", Part.Lines(Part.Example(SolleTra.ArrayPriklady.CloneIntPriklad))[0]);
            Assert.Equal("Vykon zarovky v druhem poli : 100", Part.Example(SolleTra.ArrayPriklady.CloneRefPriklad).Trim());
        }

        [Fact]
        public void Exceptions011()
        {
            Assert.StartsWith("Pri deleni doslo k deleni nulou! System.DivideByZeroException: Delitel je roven nule!", Part.Example(IxlaRen.DeleniNulou.MetodaVolajiciVydel));
            // The second caller lets the exception escape, so it comes out of Part.Example itself.
            Assert.Throws<DivideByZeroException>(() => Part.Example(IxlaRen.DeleniNulou.MetodaVolajiciVydel2));
            Assert.Equal(2.5f, IxlaRen.DeleniNulou.Vydel(5, 2));

            // Assert.Throws matches the exact type Exception, and the DivideByZeroException that
            // was wrapped inside it is read back from InnerException.
            var boxed = Assert.Throws<Exception>(() => IxlaRen.ExceptionBoxing.MetodaVolajiciVyjimku());
            Assert.IsType<DivideByZeroException>(boxed.InnerException);
            // Both the rethrowing handler and the direct throw surface the custom MojeVyjimka
            // type.
            Assert.Throws<IxlaRen.MojeVyjimka>(() => IxlaRen.Rethrow.MetodaHandler());
            Assert.Throws<IxlaRen.MojeVyjimka>(() => IxlaRen.MojeVyjimkaPouziti.MetodaVyvolavajiciMojiVyjimku());
        }

        [Fact]
        public void TryFinally011PrintsBeforeTheExceptionLeaves()
        {
            var output = new System.IO.StringWriter();
            var old = Console.Out;
            // The finally block restores the console even when the assertion fails, so later tests
            // keep writing to the real output.
            Console.SetOut(output);
            try { Assert.Throws<DivideByZeroException>(() => IxlaRen.DeleniNulouTryFin.MetodaVolajiciVydel()); }
            finally { Console.SetOut(old); }
            // The message is printed even though the division throws, which shows that the
            // example's finally block ran before the exception left.
            Assert.Equal("Metoda DeleniNulouTryFin.MetodaVolajiciVydel probehla", output.ToString().Trim());
        }

        [Fact]
        public void Delegates012()
        {
            Assert.Equal("15", Part.Example(ValmeMex15.CalculatorTest.Test).Trim());
            // The expected order is one greeting followed by two farewells for the same name.
            Assert.Equal(new[] { "Zdravime Petr", "Nashledanou Petr", "Nashledanou Petr" }, Part.Lines(Part.Example(ValmeMex15.MultiCastTest.RunMultiCast)));
            Assert.Equal(2.5, ValmeMex15.MathOps.Podil(5, 2));
            // For a zero divisor, Podil throws with its own message instead of returning a double.
            Assert.Equal("Pokus o deleni nulou", Assert.Throws<DivideByZeroException>(() => ValmeMex15.MathOps.Podil(1, 0)).Message);
        }
    }
}
