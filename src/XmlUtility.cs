/*
 * Turns objects into XML strings and back with XmlSerializer. Both directions go through an
 * in-memory stream as UTF-8 bytes, so a string made by XmlSerialize can be read back by
 * XmlDeserialize.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace Photois {

    /**
     * XML処理
     */
    public static class XmlUtility {

        public static string XmlSerialize<T>(T obj) {

            string document = String.Empty;
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            using (MemoryStream stream = new MemoryStream()) {
                serializer.Serialize(stream, obj);
                document = Encoding.UTF8.GetString(stream.ToArray());
            }

            return document;
        }

        public static T XmlDeserialize<T>(string xmlString) {

            T ret = default(T);
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            using (Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlString))) {
                using (XmlReader xr = XmlReader.Create(stream)) {
                    // If the XML is malformed or does not match T, Deserialize throws
                    // InvalidOperationException, so default(T) is never returned.
                    ret = (T)serializer.Deserialize(xr);
                }
            }

            return ret;
        }
    }
}
