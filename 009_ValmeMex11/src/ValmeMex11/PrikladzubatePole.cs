/*
 * Three static methods each build a jagged array of three int rows of different lengths and print
 * every element with its 1-based row and element position. The first allocates rows of lengths 3,
 * 4 and 5 and sets only three cells, leaving the rest at zero. The second assigns rows from
 * initializers, and the third uses a single nested initializer. All three share the same nested
 * printing loop.
 */
using System;

namespace ValmeMex11
{
    public class PrikladzubatePole
    {
        public static void VypisObsahPole()
        {
            // Only the outer array is allocated here, so each row stays null until it is assigned
            // below, and printing before that would throw.
            int[][] cislaZubatePole = new int[3][];

            cislaZubatePole[0] = new int[3];
            cislaZubatePole[1] = new int[4];
            cislaZubatePole[2] = new int[5];

            cislaZubatePole[0][1] = 5;
            cislaZubatePole[1][3] = 10;
            cislaZubatePole[2][0] = 15;

            for (int vnitrniPoradi = 0; vnitrniPoradi < cislaZubatePole.Length; vnitrniPoradi++)
            {
                // The inner bound is read per row, so rows of lengths 3, 4 and 5 print 12 lines in
                // total.
                for(int vnejsiPoradi = 0; vnejsiPoradi < cislaZubatePole[vnitrniPoradi].Length; vnejsiPoradi++)
                {
                    Console.WriteLine((vnejsiPoradi + 1) + ".prvek v " + (vnitrniPoradi + 1) + ".vnorenem poli - " + cislaZubatePole[vnitrniPoradi][vnejsiPoradi]);
                }
            }
        }

        public static void VypisObsahPole2()
        {
            int[][] cislaZubatePole = new int[3][];

            cislaZubatePole[0] = new int[] { 1, 2 };
            cislaZubatePole[1] = new int[] { 1, 2, 3 };
            cislaZubatePole[2] = new int[] { 1, 2, 3, 4 };

            for (int vnitrniPoradi = 0; vnitrniPoradi < cislaZubatePole.Length; vnitrniPoradi++)
            {
                for (int vnejsiPoradi = 0; vnejsiPoradi < cislaZubatePole[vnitrniPoradi].Length; vnejsiPoradi++)
                {
                    Console.WriteLine((vnejsiPoradi + 1) + ".prvek v " + (vnitrniPoradi + 1) + ".vnorenem poli - " + cislaZubatePole[vnitrniPoradi][vnejsiPoradi]);
                }
            }
        }

        public static void VypisObsahPole3()
        {
            int[][] cislaZubatePole =
            {
                new int[] { 1, 2 },
                new int[] { 1, 2, 3 },
                new int[] { 1, 2, 3, 4 }
            };

            for (int vnitrniPoradi = 0; vnitrniPoradi < cislaZubatePole.Length; vnitrniPoradi++)
            {
                for (int vnejsiPoradi = 0; vnejsiPoradi < cislaZubatePole[vnitrniPoradi].Length; vnejsiPoradi++)
                {
                    Console.WriteLine((vnejsiPoradi + 1) + ".prvek v " + (vnitrniPoradi + 1) + ".vnorenem poli - " + cislaZubatePole[vnitrniPoradi][vnejsiPoradi]);
                }
            }
        }
    }
}
