/*
 * Wraps one decimal digit in a byte. The constructor, and the explicit byte conversion that calls
 * it, reject values above 9 with ArgumentException; negative values cannot occur because byte is
 * unsigned. Converting back to byte is implicit because every stored digit fits.
 */
using System;

namespace PrikladyDorredor
{
    public struct Cislo
    {
        #region Promene

        /// <summary>
        /// Ciselna hodnota typu Cislo
        /// </summary>
        private byte hodnota;

        #endregion

        #region Vlastnost

        public byte Hodnota
        {
            get { return hodnota; }
            set { hodnota = value; }
        }

        #endregion

        #region Konstruktor

        public Cislo(byte HodnotaCisla)
        {
            if (HodnotaCisla > 9)
                throw new ArgumentException("Cislo nemuze nabyvat vetsi hodnoty nez 9");

            hodnota = HodnotaCisla;
        }

        #endregion

        #region Pretypovani

        /// <summary>
        /// Pretypovani z byte -> Cislo
        /// </summary>
        /// <param name="ByteHodnota"></param>
        /// <returns></returns>
        public static explicit operator Cislo(byte ByteHodnota) => new Cislo(ByteHodnota);

        /// <summary>
        /// Pretypovani z Cislo -> byte
        /// </summary>
        /// <param name="Cislo"></param>
        /// <returns></returns>
        public static implicit operator byte(Cislo Cislo) => Cislo.hodnota;

        #endregion

        #region PrepsaneMetody

        /// <summary>
        /// Gives labelled text such as "Cislo s hodnotou 7" rather than the bare digit; the digit
        /// concatenation in CiselnaHodnota reads Hodnota instead.
        /// </summary>
        public override string ToString() => "Cislo s hodnotou " + hodnota;

        #endregion
    }
}
