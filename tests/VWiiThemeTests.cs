/*
 * Exercises VWiiTheme's JSON file handling in the working directory: one test checks what ToJSON
 * writes and under which file name, the other checks that LoadFromJSON fills every field.
 */
using System.IO;
using Xunit;
namespace WiiTheme
{
    public class VWiiThemeTests
    {
        [Fact]
        public void ToJSONSavesOneLineToNameWithUnderscores()
        {
            // Clears any file left from an earlier run so it can't satisfy the assertion.
            File.Delete("Dark_Mode.json");
            VWiiTheme.ToJSON(new VWiiTheme("Dark Mode", "img", "eu", "us", "jp", true, false, true));
            // The space in the name becomes an underscore in the file name, and the JSON is
            // unindented, with fields in constructor order.
            Assert.Equal("{\"Name\":\"Dark Mode\",\"IMGURL\":\"img\",\"downloadEU\":\"eu\",\"downloadUS\":\"us\",\"downloadJP\":\"jp\",\"worksEU\":true,\"worksUS\":false,\"worksJP\":true}", File.ReadAllText("Dark_Mode.json"));
        }

        [Fact]
        public void LoadFromJSONReadsFields()
        {
            File.WriteAllText("load.json", "{\"Name\":\"N\",\"IMGURL\":\"i\",\"downloadEU\":\"e\",\"downloadUS\":\"u\",\"downloadJP\":\"j\",\"worksEU\":false,\"worksUS\":true,\"worksJP\":false}");
            VWiiTheme theme = VWiiTheme.LoadFromJSON("load.json");
            // Each field has a distinct value, so two swapped fields would fail the assertion.
            Assert.Equal(("N", "i", "e", "u", "j", false, true, false), (theme.Name, theme.IMGURL, theme.downloadEU, theme.downloadUS, theme.downloadJP, theme.worksEU, theme.worksUS, theme.worksJP));
        }
    }
}
