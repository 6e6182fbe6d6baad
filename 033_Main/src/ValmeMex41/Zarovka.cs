/*
 * Models a light bulb that takes over its own serialization through ISerializable. GetObjectData
 * stores only the flag and the info text, under fixed keys. The private constructor reads those
 * keys back and builds a new DalsiInfo around the text, so DalsiInfo never has to be serializable.
 */
namespace ValmeMex41 {
    using System;
    using System.Text;
    using System.Runtime.Serialization;

    [Serializable()]
    public class Zarovka : ISerializable {
        private bool sviti;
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
        /// <summary>
        /// This throws NullReferenceException if Info was set to null.
        /// </summary>
        public void GetObjectData(SerializationInfo serInfo, StreamingContext context)
        {
            // The key names here must match those read in the private constructor.
            serInfo.AddValue("infoHodnota", info.Hodnota);
            serInfo.AddValue("sviti", sviti);
        }
        /// <summary>
        /// The formatter invokes this private constructor, not the public one, to rebuild the
        /// object from the stored values.
        /// </summary>
        private Zarovka(SerializationInfo serInfo, StreamingContext context)
        {
            sviti = serInfo.GetBoolean("sviti");
            info = new DalsiInfo(serInfo.GetString("infoHodnota"));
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
