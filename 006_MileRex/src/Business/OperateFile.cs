/*
 * Packs a template into one file and unpacks it: first the raw bytes of each picture file, then
 * the formatter's form of the template data, then a table giving each block's type, offset and
 * size, and last an end flag holding where that table starts and how long it is. Both readers go
 * back through that chain: they read the end flag from the file's tail, use it to find and read
 * the table, then take from the table the template data (type 1) or the pictures (type 0).
 * TemplateFileBinder is set on the readers' formatter so that only types a template holds can be
 * built from the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;
using MileRex.Data;
using System.Runtime.Serialization;

namespace MileRex.Business
{
    /// <summary>
    /// 对包括IR3模板文件的基本文件进行读写文件操作
    /// </summary>
    public class OperateFile
    {
        /// <summary>
        /// 文件结束标识符
        /// </summary>
        public uint IRT_END_FLAG = 0X2E495254u;

        public OperateFile()
        {
            
        }

        /// <summary>
        /// Returns the template data from the first block whose type is 1. If the table has no such
        /// block, a new empty DataFormMainConfig is returned. The file is opened for reading only
        /// and may be shared with other readers.
        /// </summary>
        public DataFormMainConfig getTemplateV3Template(string templateFileName)
        {
            FILE_END_FLAG file_end_flag = new FILE_END_FLAG();
            //创建文件流对象
            using FileStream fs = new FileStream(templateFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            //创建二进制对象
            BinaryReader br = new BinaryReader(fs);
            //格式化对象
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new TemplateFileBinder();

            // The end flag is the formatter's form of the struct, whose length does not depend on
            // its values.
            int iFileEndFlagSize = serializeEndFileFlag(file_end_flag).Length;
            byte[] bytes = new byte[iFileEndFlagSize];
            // Seeks back from the end of the file, since the end flag is always the last thing
            // saveTemplateV3 writes.
            fs.Seek(fs.Length - iFileEndFlagSize, SeekOrigin.Begin);
            br.Read(bytes, 0, iFileEndFlagSize);
            MemoryStream serializationStream = new MemoryStream(bytes);
            file_end_flag = (FILE_END_FLAG)bf.Deserialize(serializationStream);
            EX_FILE_BLOCK[] exFileBlock;

            // dwExtOffset and dwExtSize locate the block table; saveTemplateV3 stores them only
            // after every other block has been written.
            bytes = new byte[file_end_flag.dwExtSize];
            fs.Seek(file_end_flag.dwExtOffset, SeekOrigin.Begin);
            br.Read(bytes, 0, file_end_flag.dwExtSize);
            serializationStream = new MemoryStream(bytes);
            exFileBlock = (EX_FILE_BLOCK[])bf.Deserialize(serializationStream);
            int fileBlockNums = exFileBlock.Length;
            DataFormMainConfig dfmConfig = new DataFormMainConfig();
            for (int i = 0; i < fileBlockNums; i++)
            {
                // Type 1 marks the template data block; picture blocks are type 0.
                if (exFileBlock[i].dwTypeNO == 1)
                {
                    bytes = new byte[exFileBlock[i].dwSize];
                    fs.Seek(exFileBlock[i].dwOffset, SeekOrigin.Begin);
                    br.Read(bytes, 0, exFileBlock[i].dwSize);
                    serializationStream = new MemoryStream(bytes);
                    dfmConfig = (DataFormMainConfig)bf.Deserialize(serializationStream);
                    // Only the first template data block is used.
                    break;
                }
            }
            br.Close();
             return dfmConfig;
        }

        /// <summary>
        /// Returns the pictures in table order, each one decoded by Bitmap from the raw bytes of
        /// its block. It returns null when the table has at most one block.
        /// </summary>
        public Bitmap[] getTemplateV3Image(string templateFileName)
        {
            FILE_END_FLAG file_end_flag = new FILE_END_FLAG();
            //创建文件流对象
            using FileStream fs = new FileStream(templateFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            //创建二进制对象
            BinaryReader br = new BinaryReader(fs);
            //格式化对象
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new TemplateFileBinder();

            // The end flag is the formatter's form of the struct, whose length does not depend on
            // its values.
            int iFileEndFlagSize = serializeEndFileFlag(file_end_flag).Length;
            byte[] bytes = new byte[iFileEndFlagSize];
            fs.Seek(fs.Length - iFileEndFlagSize, SeekOrigin.Begin);
            br.Read(bytes, 0, iFileEndFlagSize);
            MemoryStream serializationStream = new MemoryStream(bytes);
            file_end_flag = (FILE_END_FLAG)bf.Deserialize(serializationStream);
            EX_FILE_BLOCK[] exFileBlock;

            bytes = new byte[file_end_flag.dwExtSize];
            fs.Seek(file_end_flag.dwExtOffset, SeekOrigin.Begin);
            br.Read(bytes, 0, file_end_flag.dwExtSize);
            serializationStream = new MemoryStream(bytes);
            exFileBlock = (EX_FILE_BLOCK[])bf.Deserialize(serializationStream);
            int fileBlockNums = exFileBlock.Length;
            int iIndexImg = 0;
            Bitmap[] outptImgs = null;
            if (fileBlockNums > 1)
            {
                // One block holds the template data, so the remaining blocks are the pictures. For
                // example, 3 pictures give 4 blocks and an array of 3.
                outptImgs = new Bitmap[fileBlockNums - 1];
            }
            for (int i = 0; i < fileBlockNums; i++)
            {
                // outptImgs is null when the table holds a single block, and then no picture is
                // read.
                if (exFileBlock[i].dwTypeNO == 0 && outptImgs!= null)
                {
                    bytes = new byte[exFileBlock[i].dwSize];
                    fs.Seek(exFileBlock[i].dwOffset, SeekOrigin.Begin);
                    br.Read(bytes, 0, exFileBlock[i].dwSize);
                    serializationStream = new MemoryStream(bytes);
                    outptImgs[iIndexImg] = new Bitmap(serializationStream);
                    iIndexImg++;
                }
            }
            br.Close();
            return outptImgs;
        }

        /// <summary>
        /// Writes the pictures first, then the template data, then the block table, then the end
        /// flag. iCurFilePos is kept as the running offset, so each table entry points at the first
        /// byte of its block.
        /// </summary>
        public void saveTemplateV3(string templateFileName,string [] picfileName,DataFormMainConfig dfmConfig)
        {
            //如果存在先删除
            if (File.Exists(templateFileName))
            {
                // The old file is deleted first because CreateNew below fails on an existing file.
                File.Delete(templateFileName);
            }

            int iCurFilePos = 0;
            // The last table slot, index picfileName.Length, is kept for the template data.
            int fileNums = picfileName.Length + 1; //图片文件 + DataFormMainConfig文件
            EX_FILE_BLOCK[] exFileBlock = new EX_FILE_BLOCK[fileNums];
            FILE_END_FLAG fileEndFlag = new FILE_END_FLAG();
            FileStream fs = null;
            try
            {
                fs = new FileStream(templateFileName, FileMode.CreateNew);
                BinaryWriter brWriter = new BinaryWriter(fs);
                byte[] serializationDataBytes = null;
                for (int i = 0; i < picfileName.Length; i++)
                {
                    // A missing picture writes no bytes and leaves its table slot at the struct's
                    // default values, so the offsets of later blocks are unaffected.
                    if (File.Exists(picfileName[i]))
                    {
                        serializationDataBytes = serializationFileData(picfileName[i]);
                        brWriter.Write(serializationDataBytes, 0, serializationDataBytes.Length);
                        exFileBlock[i].dwTypeNO = 0;
                        exFileBlock[i].dwOffset = iCurFilePos;
                        exFileBlock[i].dwSize = serializationDataBytes.Length;
                        exFileBlock[i].dwReserved = 0;
                        // Example: pictures of 100 and 200 bytes get offsets 0 and 100, and the
                        // template data then starts at 300.
                        iCurFilePos += serializationDataBytes.Length;
                    }
                }

                //dfmConfig 
                serializationDataBytes = serializationMemoryData(dfmConfig);
                brWriter.Write(serializationDataBytes, 0, serializationDataBytes.Length);
                exFileBlock[picfileName.Length].dwTypeNO = 1;
                exFileBlock[picfileName.Length].dwOffset = iCurFilePos;
                exFileBlock[picfileName.Length].dwSize = serializationDataBytes.Length;
                exFileBlock[picfileName.Length].dwReserved = 0;
                iCurFilePos += serializationDataBytes.Length;

                fileEndFlag.dwReserved = 0;
                fileEndFlag.dwVersion = 32;
                // The table starts right after the template data. With the example above and 50
                // bytes of template data, dwExtOffset is 350.
                fileEndFlag.dwExtOffset = iCurFilePos;
                fileEndFlag.dwEndFlag = (int)IRT_END_FLAG;

                serializationDataBytes = serializeExFileBlock(exFileBlock);
                // dwExtSize must be set before the end flag is serialized below, because the
                // readers learn the table's length only from the end flag.
                fileEndFlag.dwExtSize = serializationDataBytes.Length;
                brWriter.Write(serializationDataBytes, 0, serializationDataBytes.Length);
                iCurFilePos += fileEndFlag.dwExtSize;
                
                // The end flag is written last so the readers can find it by its fixed serialized
                // length, counted back from the end of the file.
                serializationDataBytes = serializeEndFileFlag(fileEndFlag);
                brWriter.Write(serializationDataBytes, 0, serializationDataBytes.Length);
                // Closing the writer also closes fs. The finally block closes fs when an exception
                // is thrown before this line.
                brWriter.Close();
                
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// 对扩展文件区块的序列化操作
        /// </summary>
        /// <param name="exFileBlock"></param>
        /// <returns></returns>
        public byte[] serializeExFileBlock(EX_FILE_BLOCK[] exFileBlock)
        {
            // The table is serialized without TemplateFileBinder; the binder is used only when
            // reading.
            MemoryStream ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(ms, exFileBlock);
            byte[] serializationData = ms.ToArray();
            ms.Close();
            return serializationData;
        }

        /// <summary>
        /// 对文件结束区的进制的序列化操作
        /// </summary>
        /// <param name="fileEndFlag"></param>
        public byte[] serializeEndFileFlag(FILE_END_FLAG fileEndFlag)
        {
            // The readers call this with a default struct only to learn the length of a serialized
            // end flag.
            MemoryStream ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(ms, fileEndFlag);
            byte[] serializationData = ms.ToArray();           
            ms.Close();
            return serializationData;
        }

        /// <summary>
        /// 内存序列化
        /// </summary>
        /// <param name="dfmConfig"></param>
        /// <returns></returns>
        public byte[] serializationMemoryData(DataFormMainConfig dfmConfig)
        {
            MemoryStream ms = new MemoryStream();
            IFormatter formatter = new BinaryFormatter();
            // These bytes become the template data block, which is entered in the table as type 1.
            formatter.Serialize(ms, dfmConfig);
            byte[] serializationData = ms.ToArray();           
            ms.Close();
            return serializationData;
        }

        /// <summary>
        /// 按流序列化文件
        /// </summary>
        /// <param name="fileName"></param>
        public byte[] serializationFileData(string fileName)
        {
            // Returns the file's bytes unchanged, so pictures are stored raw and not through the
            // formatter; on reading, Bitmap decodes them.
            FileStream fsIFileName = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            BinaryReader bread = new BinaryReader(fsIFileName);
            long fsLength = fsIFileName.Length;
            // The buffer takes the file's full length and is filled by a single Read call.
            byte[] serializationData = new byte[fsLength];
            try
            {
                bread.Read(serializationData,0, serializationData.Length);
            }
            catch
            {
            }
            finally
            {
                bread.Close();
                fsIFileName.Dispose();
            }
            return serializationData;
        }


    }

    /// <summary>
    /// Lets the formatter build only the types a template file holds: its end flag, its block
    /// table and its template data with every type their serialized fields declare, the pairs and
    /// comparers of their dictionaries, the system isotherm settings a channel may hold, and what
    /// the framework types among them write (a bitmap for an image, a font's style and unit, a
    /// data table's version). A file naming any other type is refused.
    /// </summary>
    public class TemplateFileBinder : SerializationBinder
    {
        /// <summary>
        /// The set is built once for the type, by walking out from the roots listed in
        /// getAllowedTypes.
        /// </summary>
        private static readonly HashSet<Type> allowedTypes = getAllowedTypes();

        public override Type BindToType(string assemblyName, string typeName)
        {
            // The type is resolved from the names the file gives. A name that cannot be resolved
            // and a type outside the set both end deserialization with a SerializationException.
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !allowedTypes.Contains(type))
            {
                throw new SerializationException("A template file holds no " + typeName);
            }
            return type;
        }

        private static HashSet<Type> getAllowedTypes()
        {
            HashSet<Type> types = new HashSet<Type>();
            // addType does not walk framework types, so the types those write are listed here as
            // roots beside the file's own types.
            Type[] roots = { typeof(FILE_END_FLAG), typeof(EX_FILE_BLOCK[]), typeof(DataFormMainConfig), typeof(Data.DataSystemSubItem.Data_System_Isotherm),
                typeof(Bitmap), typeof(FontStyle), typeof(GraphicsUnit), typeof(Version) };
            foreach (Type type in roots)
            {
                addType(types, type);
            }
            return types;
        }

        private static void addType(HashSet<Type> types, Type type)
        {
            // HashSet.Add returns false for a type already seen, which ends the walk there and
            // stops loops between types that refer to each other.
            if (!types.Add(type))
            {
                return;
            }
            if (type.IsArray)
            {
                // An array also needs its element type; for example, EX_FILE_BLOCK[] adds
                // EX_FILE_BLOCK.
                addType(types, type.GetElementType());
            }
            else if (type.IsGenericType)
            {
                Type[] arguments = type.GetGenericArguments();
                foreach (Type argument in arguments)
                {
                    addType(types, argument);
                }
                // A Dictionary writes its entries as an array of KeyValuePair and also writes its
                // comparer, so both types must be allowed. The comparer's type is taken from the
                // runtime object of EqualityComparer of the key type's Default.
                if (type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
                {
                    addType(types, typeof(KeyValuePair<,>).MakeGenericType(arguments).MakeArrayType());
                    addType(types, typeof(EqualityComparer<>).MakeGenericType(arguments[0]).GetProperty("Default").GetValue(null, null).GetType());
                }
            }
            else if (type.Assembly == typeof(TemplateFileBinder).Assembly && type.IsSerializable)
            {
                // Only serializable types from this assembly are walked field by field; other
                // types are allowed themselves, but their fields are not followed.
                foreach (MemberInfo member in FormatterServices.GetSerializableMembers(type))
                {
                    // GetSerializableMembers yields fields, so the cast to FieldInfo holds.
                    addType(types, ((FieldInfo)member).FieldType);
                }
            }
        }
    }
}
