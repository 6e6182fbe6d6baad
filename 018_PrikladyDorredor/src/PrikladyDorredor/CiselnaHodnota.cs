/*
 * Holds a whole number as a fixed-length array of Cislo digits, most significant first, plus a
 * sign flag. PridejCislo appends digits after the last filled slot. The string conversion joins
 * slots 0 to index behind an optional minus, and the int conversion parses that string. Building
 * from an int sizes the array to the digit count without the sign, so it is filled exactly.
 */
using System;

namespace PrikladyDorredor
{
    public class CiselnaHodnota
    {
        #region Promene

        private Cislo[] cisla;

        /// <summary>
        /// Index of the last stored digit, which stays -1 until the first PridejCislo, so a value
        /// with no digits converts to an empty string or a lone minus.
        /// </summary>
        private int index;

        private bool zaporna;

        #endregion

        #region Konstruktor

        public CiselnaHodnota(int DelkaCiselneHodnoty)
        {
            cisla = new Cislo[DelkaCiselneHodnoty];

            index = -1;            
        }

        #endregion

        #region Metody

        public void PridejCislo(Cislo CisloProPridani)
        {
            // Increments before storing, so the first digit lands in slot 0; adding more digits
            // than the constructor length throws IndexOutOfRangeException.
            cisla[index += 1] = CisloProPridani;
        }

        #endregion

        #region Pretypovani

        /// <summary>
        /// Pretypovani z CiselnaHodnota -> Int
        /// </summary>
        /// <param name="HodnotaProPrevod"></param>
        /// <returns></returns>
        public static explicit operator int(CiselnaHodnota HodnotaProPrevod) => int.Parse((string)HodnotaProPrevod);

        /// <summary>
        /// Pretypovani z Int -> CiselnaHodnota
        /// </summary>
        /// <param name="HodnotaProPrevod"></param>
        /// <returns></returns>
        public static implicit operator CiselnaHodnota(int HodnotaProPrevod)
        {
            // For -42 this gives "42", so the array gets two slots, and the sign is kept
            // separately in zaporna.
            string hodnotaString = HodnotaProPrevod.ToString().TrimStart('-');

            CiselnaHodnota ciselnaHodnotaProPrevod = new CiselnaHodnota(hodnotaString.Length);

            ciselnaHodnotaProPrevod.zaporna = HodnotaProPrevod < 0;

            char[] hodnotaCharArray = hodnotaString.ToCharArray();

            foreach (char CiselneCisloProPrevod in hodnotaCharArray)
            {
                Cislo cislo = new Cislo(Convert.ToByte(CiselneCisloProPrevod.ToString()));

                ciselnaHodnotaProPrevod.PridejCislo(cislo);
            }

            return ciselnaHodnotaProPrevod;
        }

        /// <summary>
        /// Pretypovani z CiselnaHodnota -> String
        /// </summary>
        /// <param name="HodnotaProPrevod"></param>
        /// <returns></returns>
        public static implicit operator string(CiselnaHodnota HodnotaProPrevod)
        {
            string vysledekPrevodu = HodnotaProPrevod.zaporna ? "-" : string.Empty;

            for (int iterace = 0; iterace <= HodnotaProPrevod.index; iterace++)
            {
                vysledekPrevodu += HodnotaProPrevod.cisla[iterace].Hodnota;
            }

            return vysledekPrevodu;
        }
        #endregion

    }

}
