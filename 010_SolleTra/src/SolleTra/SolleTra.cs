/*
 * Small self-contained static examples of System.Array features (creating, measuring, sorting,
 * reversing, cloning and binary-searching arrays), each printing its result to the console.
 * Zarovka is the reference type the clone example uses to show that cloning copies references.
 * TridaForEach prints an int array with foreach and with an indexed for loop.
 */
using System;

namespace SolleTra
{
    public class ArrayPriklady
    {

        public static void CreateInstancePriklad()
        {
            //Vytvorení instancí

            //Jednorozměrné
            int[] pole = (int[]) Array.CreateInstance(typeof(int), 5);

            //Vícerozměrné
            int[] rozmery = { 4, 3, 2 };
            // A length array yields one dimension per element, so {4, 3, 2} gives a 4x3x2 array;
            // the cast must match that rank and element type or it throws InvalidCastException.
            int[,,] vicerozmerne_pole = (int[,,]) Array.CreateInstance(typeof(int),rozmery);
        }

        public static void RankPriklad()
        {
            int[,,] pole = new int[2, 3, 4];
            
            // Rank counts dimensions, so this prints 3.
            Console.WriteLine(pole.Rank);
        }

        public static void SortPriklad()
        {
            int[] pole = {3, 2, 1, 5, 4};
            Array.Sort(pole);

            for (int i = 0; i < pole.Length; i++)
            {
                Console.WriteLine(pole[i]);
            }
        }

        public static void ReversePriklad()
        {
            int[] pole = {1, 2, 3, 4, 5};
            Array.Reverse(pole);

            for (int i = 0; i < pole.Length; i++)
            {
                Console.WriteLine(pole[i]);
            }
        }

        public static void GetBoundPriklad()
        {
            int[] pole = { 1, 2, 3, 4, 5 };
            int LowB = pole.GetLowerBound(0);
            // For this zero-based array these are 0 and 4, which is why the loop bound uses <=.
            int UpB = pole.GetUpperBound(0);

            for (int i = LowB; i <= UpB; i++)
            {
                Console.WriteLine(pole[i]);
            }
        }

        public static void CloneIntPriklad()
        {
            int[] pole = { 1, 2, 3, 4, 5 };
            // Clone copies the int values themselves, so setting pole[0] afterwards leaves
            // poleklon printing 1 to 5.
            int[] poleklon = (int[]) pole.Clone();
            pole[0] = 10;

            for (int i = 0; i < poleklon.Length; i++)
            {
                Console.WriteLine(poleklon[i]);
            }
        }

        public static void CloneRefPriklad()
        {
            Zarovka[] zarovky = new Zarovka[5];
            zarovky[0] = new Zarovka(120); //výkon 120 W

            // The clone is shallow: both arrays point to the same Zarovka, so setting Vykon to 100
            // shows 100 through zarovkyKlon; elements 1 to 4 stay null.
            Zarovka[] zarovkyKlon = (Zarovka[]) zarovky.Clone();

            zarovky[0].Vykon = 100;
            Console.WriteLine("Vykon zarovky v druhem poli : " + zarovkyKlon[0].Vykon);
        }

        public static void BinarySearchPriklad()
        {
            int[] pole = new int[5];

            // SetValue takes value then index, leaving the array sorted ascending as BinarySearch
            // requires.
            pole.SetValue(1,0);
            pole.SetValue(2,1);
            pole.SetValue(3,2);
            pole.SetValue(4,3);
            pole.SetValue(5,4);

            //Budeme se ptat zda se v poli nachazi cislo 3
            NajdiPrvek(pole, 3);
        }

        static void NajdiPrvek(Array pole, Object objektProNalezeni)
        {
            // A negative result is the bitwise complement of the insertion point; searching 3 in
            // {1..5} returns index 2.
            int pozice = Array.BinarySearch(pole, objektProNalezeni);
            if (pozice < 0)
            {
                Console.WriteLine("Prvek nebyl v poli nalezen");
            }
            else
            {
                Console.WriteLine("Prvek {0} se v poli nachazi na indexu {1}", objektProNalezeni, pozice);
            }

        }



    }

    public class Zarovka
    {
        /// <summary>
        /// Only Rozsvitit changes this, and Sviti has no setter, so a bulb once lit stays lit.
        /// </summary>
        private bool sviti = false;
        private int vykon;


        public Zarovka (int vykon)
        {
            this.vykon = vykon;
        }

        public bool Sviti
        {
            get { return sviti; }
        }

        public int Vykon
        {
            get { return vykon; }
            set { vykon = value; }
        }

        public void Rozsvitit()
        {
            sviti = true;
        }
    }

    public class TridaForEach
    {
        public static void VypisPole(int[] poleProVypsani)
        {
            foreach (int cislo in poleProVypsani)
            {
                Console.WriteLine(cislo);
            }
        }

        public static void VypisPoleFor(int[] poleProVypsani)
        {
            for (int i = 0; i < poleProVypsani.Length; i++)
            {
                Console.WriteLine(poleProVypsani[i]);
            }
        }
    }
}
