using System.IO;
using System.Xml.Serialization;

namespace Selveno.Talraro.Common.XML
{
    /// <summary>
    /// XmlSerializer による T の読み書き
    /// </summary>
    public class XML<T> where T : class
    {
        /// <summary>ファイルから読む（無い時は null）</summary>
        public static T XMLReaderSt(string path)
        {
            if (!File.Exists(path)) return null;
            using var stream = File.OpenRead(path);
            return XMLReaderSt(stream);
        }

        /// <summary>ストリームから読む（null の時は null）</summary>
        public static T XMLReaderSt(Stream stream)
        {
            if (stream == null) return null;
            return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        /// <summary>ファイルへ書く（フォルダは作らない）</summary>
        public static void XMLWriteSt(string path, T obj)
        {
            using var stream = new FileStream(path, FileMode.Create);
            new XmlSerializer(typeof(T)).Serialize(stream, obj);
        }

        public T XMLReader(string path) => XMLReaderSt(path);
    }
}
