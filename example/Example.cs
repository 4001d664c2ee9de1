#:project ../src/ErrorExtractor.csproj
// Does the orchestration's part: a message from two files, its error and body parts appended to a log.
using Microsoft.XLANGs.BaseTypes;
using SWIFTErrorExtractor;

XLANGMessage message = new XLANGMessage
{
    ["ErrorSegment"] = new XLANGPart(File.ReadAllBytes(args[0])),
    ["BodySegment"] = new XLANGPart(File.ReadAllBytes(args[1]))
};
ErrorExtractor.WriteToFile(args[2], ErrorExtractor.GetErrorPartAsString(message) + "\n");
ErrorExtractor.WriteToFile(args[2], ErrorExtractor.GetBodyPartAsString(message) + "\n");
