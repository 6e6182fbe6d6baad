/*
 * Marks a class as serializable while its only field is declared with a type that lacks that
 * attribute, then serializes a fresh instance with BinaryFormatter.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ValmeMex40
{
    [Serializable]
    public class NemoznaSerializace
    {
        /// <summary>
        /// BinaryFormatter throws SerializationException for any instance stored here, because
        /// NeserializovatelnyTyp has no [Serializable] attribute.
        /// </summary>
        NeserializovatelnyTyp clen = null;
    }

    public class NeserializovatelnyTyp
    {
    }

    public class Pokus
    {
        public static void Pokusna()
        {
            NemoznaSerializace ns = new NemoznaSerializace();

            using (Stream stream = new FileStream("C:/neco.bin", FileMode.Create))
            {
                IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, ns);

            }

           
        }
    }
}
