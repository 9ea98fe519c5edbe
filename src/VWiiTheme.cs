/*
 * Holds one vWii theme's name, image URL, per-region download strings and per-region "works"
 * flags, and converts it to and from JSON with Newtonsoft.Json. Loading reads only the first line
 * of the file, which matches the single line that saving writes.
 */
using System;
using System.IO;
using Newtonsoft.Json;
namespace WiiTheme
{
    public class VWiiTheme
    {
        public string Name = "";
        public string IMGURL = "";
        public string downloadEU = "";
        public string downloadUS = "";
        public string downloadJP = "";
        public bool worksEU = false;
        public bool worksUS = false;
        public bool worksJP = false;
        public VWiiTheme(string n,string img,string dEU,string dUS,string dJP,bool wEU,bool wUS,bool wJP)
        {
            Name = n;
            IMGURL = img;
            downloadEU = dEU;
            downloadUS = dUS;
            downloadJP = dJP;
            worksEU = wEU;
            worksUS = wUS;
            worksJP = wJP;
        }
        /// <summary>
        /// Newtonsoft.Json uses this public parameterless constructor and then fills the public
        /// fields.
        /// </summary>
        public VWiiTheme() { }
        public static VWiiTheme LoadFromJSON(string path)
        {
            StreamReader file = new StreamReader(path);
            string line = file.ReadLine();
            file.Close();
            return JsonConvert.DeserializeObject<VWiiTheme>(line);
        }

        public static void ToJSON(VWiiTheme theme)
        {
            string line =JsonConvert.SerializeObject(theme);
            // The file name comes from Name with spaces turned into underscores, so "Dark Mode"
            // becomes "Dark_Mode.json" in the working directory, and an existing file with that
            // name is overwritten.
            StreamWriter fs = new StreamWriter(theme.Name.Replace(" ", "_")+".json");
            fs.Write(line);
            fs.Close();
        }
    }
}
