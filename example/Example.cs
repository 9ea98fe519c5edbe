/*
 * Runs a theme from the command line: one argument loads it from a JSON file; otherwise eight
 * arguments build it and save it, then it is printed as JSON.
 */
#:project ../src/WiiTheme.csproj
using Newtonsoft.Json;
using WiiTheme;

VWiiTheme theme;
if (args.Length == 1)
{
    theme = VWiiTheme.LoadFromJSON(args[0]);
}
else
{
    // Needs at least eight arguments, and the last three must parse as true or false.
    theme = new VWiiTheme(args[0], args[1], args[2], args[3], args[4], bool.Parse(args[5]), bool.Parse(args[6]), bool.Parse(args[7]));
    VWiiTheme.ToJSON(theme);
}
Console.WriteLine(JsonConvert.SerializeObject(theme));
