// Stand-in for a pool controller unit in Bluetooth range: the units are devices, so they are not
// rebuilt. A unit is a name, the service it advertises and its GATT table; the app reads the
// values and writes commands into them, and a test changes them as the unit would.
using System.Text;
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE
{
    public class StandInUnit : IDevice
    {
        /// <summary>
        /// The units that a scan can find and a connection can reach.
        /// </summary>
        public static List<StandInUnit> InRange { get; } = new List<StandInUnit>();

        public string Name { get; }
        public Guid Advertises { get; }
        /// <summary>
        /// The GATT table: the services in order, each holding its characteristics in order.
        /// </summary>
        public IReadOnlyList<StandInService> Services { get; }

        /// <summary>
        /// table[s][c] is the starting value of characteristic c of service s.
        /// </summary>
        public StandInUnit(string name, Guid advertises, byte[][][] table)
        {
            Name = name;
            Advertises = advertises;
            Services = table.Select(service => new StandInService(this, service)).ToList();
        }

        public Task<IReadOnlyList<IService>> GetServicesAsync() => Task.FromResult<IReadOnlyList<IService>>(Services);
    }

    public class StandInService : IService
    {
        public IReadOnlyList<StandInCharacteristic> Characteristics { get; }

        public StandInService(StandInUnit unit, byte[][] values)
        {
            Characteristics = values.Select(value => new StandInCharacteristic(unit, value)).ToList();
        }

        public Task<IReadOnlyList<ICharacteristic>> GetCharacteristicsAsync() => Task.FromResult<IReadOnlyList<ICharacteristic>>(Characteristics);
    }

    public class StandInCharacteristic : ICharacteristic
    {
        private readonly StandInUnit unit;

        public StandInCharacteristic(StandInUnit unit, byte[] value)
        {
            this.unit = unit;
            Value = value;
        }

        public byte[] Value { get; set; }
        public string StringValue => Value == null ? null : Encoding.UTF8.GetString(Value);

        public Task<byte[]> ReadAsync() => Task.FromResult(Value);

        /// <summary>
        /// Value always holds the unit's current bytes, so there is nothing more to subscribe to.
        /// </summary>
        public Task StartUpdatesAsync() => Task.CompletedTask;

        /// <summary>
        /// The unit receives the bytes: they become this characteristic's value, and a line shows
        /// what it received.
        /// </summary>
        public Task WriteAsync(byte[] data)
        {
            Value = data;
            Console.WriteLine(unit.Name + " <- " + Encoding.UTF8.GetString(data));
            return Task.CompletedTask;
        }
    }
}
