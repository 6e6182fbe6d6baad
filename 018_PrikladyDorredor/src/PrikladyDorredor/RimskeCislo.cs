namespace PrikladyDorredor
{
    /// <summary>
    /// Whole number shown in Roman letters, using only additive forms.
    /// </summary>
    public struct RimskeCislo
    {
        #region Promene

        /// <summary>
        /// Ciselna hodnota typu int
        /// </summary>
        private int hodnota;

        #endregion

        #region Vlastnost

        public int Hodnota
        {
            get { return hodnota; }
            set { hodnota = value; }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="CiselnaHodnota">Hodnota Typu Int</param>
        public RimskeCislo(int CiselnaHodnota) => hodnota = CiselnaHodnota;

        #endregion

        #region Pretypovani

        /// <summary>
        /// Pretypovani z RimskeCislo -> string
        /// </summary>
        /// <param name="RimskaHodnota">Hodnota Typu RimskeCislo</param>
        /// <returns></returns>
        public static implicit operator string(RimskeCislo RimskaHodnota)
        {
            // The parameter is a copy, and each call below subtracts from its hodnota. The
            // caller's value stays unchanged.
            string rimskaHodnotaString = string.Empty;

            // The order must run from largest to smallest. Each step uses up its share before the
            // next one. 1234 gives "MCCXXXIIII". 4 gives "IIII", not "IV". Zero or negative gives
            // "".
            rimskaHodnotaString += RimskaHodnota.CiselnyRetezec(1000, 'M');
            rimskaHodnotaString += RimskaHodnota.CiselnyRetezec(500, 'D');
            rimskaHodnotaString += RimskaHodnota.CiselnyRetezec(100, 'C');
            rimskaHodnotaString += RimskaHodnota.CiselnyRetezec(50, 'L');
            rimskaHodnotaString += RimskaHodnota.CiselnyRetezec(10, 'X');
            rimskaHodnotaString += RimskaHodnota.CiselnyRetezec(5, 'V');
            rimskaHodnotaString += RimskaHodnota.CiselnyRetezec(1, 'I');

            return rimskaHodnotaString;
        }

        /// <summary>
        /// Pretypovani z CiselnaHodnota -> RimskeCislo
        /// </summary>
        /// <param name="CiselnaHodnotaProPrevod">Hodnota typu CiselnaHodnota</param>
        /// <returns></returns>
        public static explicit operator RimskeCislo(CiselnaHodnota CiselnaHodnotaProPrevod) => new RimskeCislo((int)CiselnaHodnotaProPrevod);

        /// <summary>
        /// Pretypovani z RimskeCislo -> CiselnaHodnota
        /// </summary>
        /// <param name="HodnotaProPrevod">Hodnota typu RimskeCislo</param>
        /// <returns></returns>
        public static implicit operator CiselnaHodnota(RimskeCislo HodnotaProPrevod) => (CiselnaHodnota)HodnotaProPrevod.hodnota;

        #endregion

        #region Metody

        /// <summary>
        /// Vratí ciselnou hodnotu
        /// </summary>
        /// <param name="rad">Rad v jakém se bude rimske cislo nacitat</param>
        /// <param name="pismeno">Pismeno které zastupuje ciselnou hodnotu</param>
        private string CiselnyRetezec(int rad, char pismeno)
        {
            string vysledek = string.Empty;

            // Each pass takes away one rad and then appends its letter. With 1234 and rad 1000
            // this gives "M" and leaves 234.
            for (; hodnota >= rad; vysledek += pismeno)
                hodnota -= rad;


            return vysledek;
        }

        #endregion
    }
}
