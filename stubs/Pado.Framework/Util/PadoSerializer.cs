// Stand-in for the host framework that the plug-in runs in.
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Pado.Framework.Util
{
    public enum SerializerTypes
    {
        Json,
    }

    /// <summary>
    /// Reads replies into data contracts. A reply that is not JSON, or that lacks a member marked
    /// IsRequired, throws SerializationException.
    /// </summary>
    public static class PadoSerializer
    {
        public static T Deserialize<T>(string data, SerializerTypes type)
        {
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(data)))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }
    }
}
