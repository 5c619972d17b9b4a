/*
 * Checks response-code lookup order: the command's own table, then the table under command 1000,
 * then an empty string.
 */
using System.IO;
using AWT210SAV;
using Xunit;

namespace AWT210.Tests
{
    [Collection("Frame")]
    public class ResponseCodesReaderTests
    {
        [Fact]
        public void CommandTableWinsThenGenericTableThenEmpty()
        {
            string folder = Path.Combine(Path.GetTempPath(), "awt210-rc");
            Directory.CreateDirectory(folder);
            // Command 168 defines only code 5 and command 3 defines none, so 168/6 and 3/5 fall
            // through to the 1000 table, and 3/7, found nowhere, yields empty.
            File.WriteAllText(Path.Combine(folder, "ResponseCode.xml"),
                "<ResponseCodes><ResponseCode command=\"1000\"><!-- generic --><Code value=\"5\" Description=\"GENERIC_5\"/><Code value=\"6\" Description=\"GENERIC_6\"/></ResponseCode>" +
                "<ResponseCode command=\"168\"><Code value=\"5\" Description=\"LOGIN_5\"/></ResponseCode><ResponseCode command=\"3\"/></ResponseCodes>");
            using (FrameHarness harness = new FrameHarness())
            {
                // The path names a file that is never written; the assertions rely on
                // ResponseCode.xml being found in its folder.
                ResponseCodesReader reader = new ResponseCodesReader(folder + "\\any.xml", harness.AlwaysView);

                Assert.Equal("LOGIN_5", reader.GetDescription(168, 5));
                Assert.Equal("GENERIC_6", reader.GetDescription(168, 6));
                Assert.Equal("GENERIC_5", reader.GetDescription(3, 5));
                Assert.Equal(string.Empty, reader.GetDescription(3, 7));
            }
        }
    }
}
