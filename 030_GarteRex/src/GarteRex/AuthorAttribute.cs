/*
 * Attribute for classes, structs and methods holding an author's first name and surname, fixed by
 * the constructor, plus a Verze that defaults to 1.0.
 */
using System;

namespace GarteRex
{
    [AttributeUsage(
    AttributeTargets.Class |
    AttributeTargets.Struct |
    AttributeTargets.Method)]
    public class AuthorAttribute : System.Attribute
    {
        private string jmeno;
        private string prijmeni;
        private double verze;

        public AuthorAttribute(string jmeno, string prijmeni)
        {
            this.jmeno =jmeno;
            this.prijmeni = prijmeni;
            verze = 1.0;
        }

        public string Jmeno
        {
            get { return jmeno; }
        }

        public string Prijmeni
        {
            get { return prijmeni; }
        }

        /// <summary>
        /// Because Verze has a public setter, it can be given as a named argument, as in Verze =
        /// 1.2.
        /// </summary>
        public double Verze
        {
            get { return verze; }
            set { verze = value; }
        }
    }
}
