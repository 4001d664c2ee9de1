/*
 * Pulls two named parts out of an XLANG message as strings, the "ErrorSegment" part as XML markup
 * and the "BodySegment" part as raw text, and appends text to a file; the methods share no state.
 */
using System.IO;
using Microsoft.XLANGs.BaseTypes;
using System.Xml;

namespace SWIFTErrorExtractor
{
    public class ErrorExtractor
    {
        public ErrorExtractor() { }

        public static string GetErrorPartAsString(XLANGMessage xm)
        {
            XLANGPart part = xm["ErrorSegment"];
            XmlDocument doc  = (XmlDocument)part.RetrieveAs(typeof(XmlDocument));

            return doc.OuterXml;
        }

        public static string GetBodyPartAsString(XLANGMessage xm)
        {
            XLANGPart part = xm["BodySegment"];
            Stream bodyStream = (Stream)part.RetrieveAs(typeof(Stream));
            using StreamReader reader = new StreamReader(bodyStream);
            string body = reader.ReadToEnd();
            return body;
        }

        public static void WriteToFile(string filePath, string message)
        {
            FileStream stream = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            StreamWriter writer = new StreamWriter(stream);

            // OpenOrCreate starts at position 0, so without this seek the write would overwrite
            // existing content instead of appending.
            writer.BaseStream.Seek(0, SeekOrigin.End);            
            writer.Write(message);
            // Only the stream is closed, not the writer, so this flush is what gets buffered text
            // onto disk.
            writer.Flush();
            stream.Close();
        }

    }    
}
