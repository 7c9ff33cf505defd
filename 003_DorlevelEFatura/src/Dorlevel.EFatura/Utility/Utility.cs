/*
 * Helpers shared by the e-invoice code: an MD5 fingerprint of a file, XmlSerializer-based
 * conversion between objects and XML text, and zip packing of a single text document. The zip
 * helpers work with one entry: Extract reads the first entry, and ZipContent writes one entry
 * named after the zip file.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Dorlevel.EFatura.Utility
{
    public static class MD5Hash
    {
        public static string GetMD5Hash(string aFileName)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(aFileName))
            {
                // Each of the 16 hash bytes becomes two lowercase hex digits, so the result is
                // always 32 characters long.
                return string.Concat(md5.ComputeHash(stream).Select(b => b.ToString("x2")));
            }
        }
    }

    public static class Serialization
    {
        public static object DeSerializeObject(string aXml, Type aType)
        {
            using (var reader = new StringReader(aXml))
            {
                return new XmlSerializer(aType).Deserialize(reader);
            }
        }

        public static string SerializeObject(object aObj)
        {
            using (var stream = new MemoryStream())
            {
                // UTF8Encoding(false) writes no byte order mark, so the returned string does not
                // begin with one.
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    // The writer is disposed before ToArray, so all buffered output has been
                    // flushed into the stream.
                    new XmlSerializer(aObj.GetType()).Serialize(writer, aObj);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }

    public static class ZipOperations
    {
        /// <summary>
        /// The text of the first file in the zip.
        /// </summary>
        public static string Extract(byte[] aZip)
        {
            // Entries[0] throws for an archive with no entries; any further entries are ignored.
            using (var archive = new ZipArchive(new MemoryStream(aZip), ZipArchiveMode.Read))
            using (var reader = new StreamReader(archive.Entries[0].Open(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Writes the content as the one XML file of a new zip.
        /// </summary>
        public static void ZipContent(string aContent, string aZipFile)
        {
            // FileMode.Create replaces an existing file. Example: for C:\out\ABC.zip the single
            // entry is named ABC.xml.
            using (var archive = new ZipArchive(new FileStream(aZipFile, FileMode.Create), ZipArchiveMode.Create))
            using (var writer = new StreamWriter(archive.CreateEntry(Path.GetFileNameWithoutExtension(aZipFile) + ".xml").Open(), new UTF8Encoding(false)))
            {
                // Disposing the writer and then the archive, in that order, completes the entry
                // and then the zip's directory; the file is not a valid zip until both have run.
                writer.Write(aContent);
            }
        }
    }
}
