using System.Reflection;
using DRATALIO.Example;
using Plugin.BLE;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRATALIO.Tests;

/// <summary>
/// Starts the app in the example host with stand-in units in range, as a phone starts it anew.
/// </summary>
static class Phone
{
    public static readonly Guid XC = new Guid(DRATALIO.Models.SpecificConfiguration.guid);

    /// <summary>
    /// A unit advertising the XC service, with the four state characteristics of service 5 as
    /// spaced hex: 25.5 °C, pH fitted at 7.3 with setpoint 7.2 in pH- mode, ORP fitted at 650 mV
    /// with setpoint 650 mV, electrolysis on in REG mode, flow on, water level filling at 3 of 5.
    /// </summary>
    public static StandInUnit Unit(string name = "XC Piscine", Guid? advertises = null,
        string char1 = "31 0A 00 25 08 00 00 92 48 82 41 00 00 00 00 00 00 00 00 00",
        string char2 = "06 00 00 03 19 08 08 00 00 33 00 00 00 00 00 00 00 02 00 00",
        string char4 = "00 00 00 00 00 00 00 00 02 00 00 00 00 00 00 00 00 00 00 00")
    {
        byte[] Hex(string hex) => Convert.FromHexString(hex.Replace(" ", ""));
        byte[] zeros = new byte[20];
        return new StandInUnit(name, advertises ?? XC, new[]
        {
            new[] { new byte[4] },
            new[] { System.Text.Encoding.UTF8.GetBytes(name), new byte[2], new byte[1] },
            new[] { new byte[0], new byte[1], new byte[1] },
            new[] { zeros },
            new[] { Hex(char1), Hex(char2), zeros, Hex(char4) }
        });
    }

    public static PhoneHost Start(params StandInUnit[] units)
    {
        // A new process starts with the app's static state as its initializers leave it.
        foreach (Type type in typeof(MauiProgram).Assembly.GetTypes().Where(t => !t.IsGenericTypeDefinition))
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!field.IsInitOnly && !field.IsLiteral)
                    field.SetValue(null, null);
            type.TypeInitializer?.Invoke(null, null);
        }
        StandInUnit.InRange.Clear();
        StandInUnit.InRange.AddRange(units);
        return new PhoneHost();
    }

    /// <summary>
    /// Opens these pages first, as a user may before connecting, then connects to the unit.
    /// </summary>
    public static PhoneHost Connected(StandInUnit unit, params string[] openedFirst)
    {
        PhoneHost host = Start(unit);
        foreach (string route in openedFirst)
        {
            host.Open(route);
            host.Wait(1.2);
        }
        return Connect(host);
    }

    /// <summary>
    /// Opens the devices page, scans, taps the first unit found, and waits for the dashboard.
    /// </summary>
    public static PhoneHost Connect(PhoneHost host)
    {
        host.Open("devices");
        host.Tap("ButtonRetry");
        host.Wait(2.5);
        Until(host, () => host.Screen().Contains("[Button_Device_1]"));
        host.Tap("Button_Device_1");
        host.Wait(0.5);
        Until(host, () => host.Page is DRATALIO.Views.DashBoard);
        return host;
    }

    /// <summary>
    /// Waits up to five seconds more for what the first, cold start of the app shows late.
    /// </summary>
    static void Until(PhoneHost host, Func<bool> shown)
    {
        for (int i = 0; i < 50 && !shown(); i++)
            host.Wait(0.1);
    }

    /// <summary>
    /// The text of the unit's command characteristic: what the app wrote to it last.
    /// </summary>
    public static string Received(StandInUnit unit) => unit.Services[2].Characteristics[0].StringValue;

    /// <summary>
    /// Changes a byte of a service 5 characteristic, as the unit does.
    /// </summary>
    public static void SetByte(StandInUnit unit, int characteristic, int index, byte value)
    {
        byte[] bytes = (byte[])unit.Services[4].Characteristics[characteristic - 1].Value.Clone();
        bytes[index] = value;
        unit.Services[4].Characteristics[characteristic - 1].Value = bytes;
    }
}
