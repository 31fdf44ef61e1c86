using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Text;
using MileRex.Business;

namespace MileRex.DataAccess
{
    /// <summary>
    /// Serialisation helpers for the [Serializable] data classes: the .init settings files are
    /// written and read with a binary formatter, deep copies go through the same formatter in
    /// memory, and the feature table handed over by the SDK as JSON text becomes objects.
    /// </summary>
    public class IFormatterSet
    {
        /// <summary>
        /// Reads an object written by WriteData. A missing file, or one that cannot be read back
        /// as T (damaged, or written by another version), gives defaultValue.
        /// </summary>
        public static T ReadData<T>(string fileName, T defaultValue)
        {
            if (!File.Exists(fileName))
            {
                return defaultValue;
            }
            try
            {
                using (Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    IFormatter formatter = new BinaryFormatter();
                    object storedValue = formatter.Deserialize(stream);
                    if (storedValue is T)
                    {
                        return (T)storedValue;
                    }
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), fileName);
            }
            return defaultValue;
        }

        /// <summary>
        /// Serialises obj into fileName, replacing the file. A failure is logged; the stored
        /// file is then left as it was or incomplete, and the next ReadData gives its default.
        /// </summary>
        public static void WriteData(string fileName, object obj)
        {
            try
            {
                using (Stream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    IFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(stream, obj);
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), fileName);
            }
        }

        /// <summary>
        /// Discards the stored state: the file is deleted, so these settings start from
        /// defaultValue on every run.
        /// </summary>
        public static T ResetData<T>(string fileName, T defaultValue)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), fileName);
            }
            return defaultValue;
        }

        /// <summary>
        /// Deep copy through the binary formatter: every object the source reaches (lists,
        /// dictionaries, bitmaps) is copied too, so the copy shares nothing with the source.
        /// </summary>
        public static T CopyTo<T>(T obj)
        {
            if (obj == null)
            {
                return default(T);
            }
            using (MemoryStream stream = new MemoryStream())
            {
                IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, obj);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Converts JSON text into T, matching JSON names to T's public fields. Malformed text
        /// throws, and the caller decides what an unreadable table means.
        /// </summary>
        public static T convertJsonToObj<T>(string json)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json ?? "")))
            {
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
