// The example host: a console program standing in for the phone. It puts the units of a JSON
// file in range, starts the app, shows the screen as text after each command, and reads the
// user's taps, slides and waits from standard input.
using System.Text.Json;
using DRATALIO.Example;
using Plugin.BLE;

string file = args.Length > 0 ? args[0] : "example/devices.json";
var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
foreach (UnitFile unit in JsonSerializer.Deserialize<UnitFile[]>(File.ReadAllText(file), options))
{
    byte[][][] table = unit.Services.Select(service => service.Select(hex => Convert.FromHexString(hex.Replace(" ", ""))).ToArray()).ToArray();
    StandInUnit.InRange.Add(new StandInUnit(unit.Name, unit.Advertises, table));
}

var host = new PhoneHost();
Console.WriteLine(host.Screen());
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Trim().Split(' ', 2);
    string rest = words.Length > 1 ? words[1] : "";
    const string commands = "Commands: tap <x:Name or text>, slide <x:Name> <value>, open <route>, wait <seconds>, show, quit";
    try
    {
        switch (words[0])
        {
            case "tap": host.Tap(rest); break;
            case "slide": host.Slide(rest.Split(' ')[0], double.Parse(rest.Split(' ')[1])); break;
            case "open": host.Open(rest); break;
            case "wait": host.Wait(double.Parse(rest)); break;
            case "show": break;
            case "quit": return;
            default: Console.WriteLine(commands); continue;
        }
    }
    catch (Exception e) when (e is ArgumentException or FormatException or IndexOutOfRangeException)
    {
        // A mistyped command is reported and the session, with the units' state, goes on.
        Console.WriteLine(e.Message);
        Console.WriteLine(commands);
        continue;
    }
    Console.WriteLine(host.Screen());
}

/// <summary>
/// A unit of the JSON file: its name, the service it advertises, and its GATT table as hex.
/// </summary>
record UnitFile(string Name, Guid Advertises, string[][] Services);
