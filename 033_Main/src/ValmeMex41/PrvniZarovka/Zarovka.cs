/*
 * Models a light bulb with an on/off flag toggled by Rozsvitit and Zhasnout. It also carries a
 * DalsiInfo holder, which starts as an empty instance rather than null.
 */
namespace ValmeMex41.PrvniZarovka {
    using System;

    [Serializable()]
    public class Zarovka {
        private bool sviti;
        /// <summary>
        /// Because of this initializer, Info is non-null until a caller assigns null.
        /// </summary>
        private DalsiInfo info = new DalsiInfo();
        public Zarovka() {

        }
        public DalsiInfo Info {
            get { return info; }
            set { info = value; }
        }
        public bool Sviti {
            get { return sviti; }
        }
        public void Rozsvitit() {
            sviti = true;
        }
        public void Zhasnout() {
            sviti = false;
        }
    }

    public class DalsiInfo
    {
        private string hodnota;
        public DalsiInfo() {
        }
        public DalsiInfo(string hodnota)
        {
            this.hodnota = hodnota;
        }
        public string Hodnota
        {
            get { return hodnota; }
            set { hodnota = value; }
        }
    }
}
