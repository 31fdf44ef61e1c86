/*
 * Deep-copies an object by XML-serializing it into memory and deserializing from the start, so
 * only members XmlSerializer handles are carried over.
 */
using System.IO;
using System.Xml.Serialization;

namespace MileRex.CloneObject
{
	public class CloneManager : IClone
	{
        T IClone.Clone<T>(T instance)
        {
            XmlSerializer formatter = new XmlSerializer(typeof(T));
            MemoryStream stream = new MemoryStream();
			formatter.Serialize(stream, instance);
			stream.Seek(0L, SeekOrigin.Begin);
            return formatter.Deserialize(stream) as T;
		}
	}
}
