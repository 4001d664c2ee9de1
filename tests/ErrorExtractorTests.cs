/*
 * Tests ErrorExtractor by wrapping UTF-8 text as the only part of a message, under the name passed
 * in, and comparing each getter's string with that text. A third test writes twice to one
 * temporary file and expects the two texts joined.
 */
using System.IO;
using System.Text;
using Microsoft.XLANGs.BaseTypes;
using SWIFTErrorExtractor;
using Xunit;

public class ErrorExtractorTests
{
    static XLANGMessage Message(string name, string text) =>
        new XLANGMessage { [name] = new XLANGPart(Encoding.UTF8.GetBytes(text)) };

    [Fact]
    public void ErrorPartComesBackAsXml()
    {
        string xml = "<Error><Code>T27</Code></Error>";
        Assert.Equal(xml, ErrorExtractor.GetErrorPartAsString(Message("ErrorSegment", xml)));
    }

    [Fact]
    public void BodyPartIsReadAsUtf8()
    {
        // The ü is two bytes in UTF-8, so reading them any other way would change the string.
        Assert.Equal(":20:Zürich", ErrorExtractor.GetBodyPartAsString(Message("BodySegment", ":20:Zürich")));
    }

    [Fact]
    public void WriteToFileAppends()
    {
        string path = Path.GetTempFileName();
        ErrorExtractor.WriteToFile(path, "first\n");
        ErrorExtractor.WriteToFile(path, "2nd");
        Assert.Equal("first\n2nd", File.ReadAllText(path));
        File.Delete(path);
    }
}
