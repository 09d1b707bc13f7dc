// Stand-in for WMI (System.Management), which Windows alone has. It answers, from this machine, the
// classes and properties the launcher names in plain text: the computer UUID, the processor id,
// the board serial and the disk serials. Any other namespace, class or query fails with a
// ManagementException, as WMI does.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class PropertyData
    {
        public string Name { get; internal set; }
        public object Value { get; internal set; }
    }

    public class PropertyDataCollection : IEnumerable
    {
        private readonly List<PropertyData> _properties;

        internal PropertyDataCollection(List<PropertyData> properties)
        {
            _properties = properties;
        }

        public PropertyData this[string propertyName] =>
            _properties.FirstOrDefault(p => p.Name == propertyName) ?? throw new ManagementException("Not found");

        public IEnumerator GetEnumerator() => _properties.GetEnumerator();
    }

    public class ManagementObject : Component
    {
        internal ManagementObject(params (string Name, object Value)[] properties)
        {
            Properties = new PropertyDataCollection(properties.Select(p => new PropertyData { Name = p.Name, Value = p.Value }).ToList());
        }

        public PropertyDataCollection Properties { get; }

        public object this[string propertyName] => Properties[propertyName].Value;
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> _objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            _objects = objects;
        }

        public int Count => _objects.Count;

        public IEnumerator GetEnumerator() => _objects.GetEnumerator();

        /// <summary>
        /// Disposing does nothing in this stub, whereas the System.Management collection releases
        /// the WMI objects it holds.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ManagementClass : Component
    {
        private readonly string _path;

        /// <summary>
        /// The path is taken here as a bare class name, so a path with a namespace prefix, which
        /// ManagementClass accepts, fails as an invalid class.
        /// </summary>
        public ManagementClass(string path)
        {
            _path = path;
        }

        public ManagementObjectCollection GetInstances() => new ManagementObjectCollection(LocalMachine.Instances(_path));
    }

    public class ManagementObjectSearcher : Component
    {
        private readonly string _scope;
        private readonly string _query;

        public ManagementObjectSearcher(string queryString) : this(null, queryString)
        {
        }

        public ManagementObjectSearcher(string scope, string queryString)
        {
            _scope = scope;
            _query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            if (_scope != null && !Regex.IsMatch(_scope, @"^(\\\\\.\\)?root\\cimv2$", RegexOptions.IgnoreCase))
                throw new ManagementException("Invalid namespace");
            // Only "select * from Class" is answered in this stub; a property list or a WHERE
            // clause, which WQL accepts, throws ManagementException here.
            var match = Regex.Match(_query ?? string.Empty, @"^\s*select\s+\*\s+from\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!match.Success)
                throw new ManagementException("Invalid query");
            return new ManagementObjectCollection(LocalMachine.Instances(match.Groups[1].Value));
        }
    }

    /// <summary>
    /// Reads the answers from this machine's own files.
    /// </summary>
    internal static class LocalMachine
    {
        private static readonly string[] EdxFlags =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe"
        };

        internal static List<ManagementObject> Instances(string className)
        {
            switch (className.ToLowerInvariant())
            {
                case "win32_computersystemproduct":
                    return new List<ManagementObject> { new ManagementObject(("UUID", Uuid())) };
                case "win32_processor":
                    return new List<ManagementObject> { new ManagementObject(("ProcessorId", ProcessorId())) };
                case "win32_baseboard":
                    return new List<ManagementObject> { new ManagementObject(("SerialNumber", Read("/sys/class/dmi/id/board_serial"))) };
                case "win32_diskdrive":
                    return Directory.GetDirectories("/sys/block").Where(d => Directory.Exists(Path.Combine(d, "device")))
                        .OrderBy(d => d)
                        .Select((d, i) => new ManagementObject(("Index", (uint)i), ("SerialNumber", Read(Path.Combine(d, "device", "serial")))))
                        .ToList();
                default:
                    throw new ManagementException("Invalid class");
            }
        }

        private static string Read(string path)
        {
            try
            {
                return File.Exists(path) ? File.ReadAllText(path).Trim() : string.Empty;
            }
            catch (UnauthorizedAccessException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The firmware's UUID where it can be read, else the machine id, in its 8-4-4-4-12 form.
        /// </summary>
        private static string Uuid()
        {
            var uuid = Read("/sys/class/dmi/id/product_uuid");
            if (uuid.Length == 0)
                uuid = Read("/etc/machine-id");
            if (uuid.Length == 0)
                uuid = Read("/var/lib/dbus/machine-id");
            var hex = uuid.Replace("-", string.Empty).ToUpperInvariant();
            if (hex.Length != 32)
                return string.Empty;
            return string.Join("-", hex.Substring(0, 8), hex.Substring(8, 4), hex.Substring(12, 4), hex.Substring(16, 4), hex.Substring(20));
        }

        /// <summary>
        /// As Windows gives it: the CPUID feature bits (EDX) then the signature (EAX), in hex.
        /// </summary>
        private static string ProcessorId()
        {
            var cpu = Read("/proc/cpuinfo").Split('\n').TakeWhile(l => l.Trim().Length > 0)
                .Select(l => l.Split(new[] { ':' }, 2)).Where(p => p.Length == 2)
                .GroupBy(p => p[0].Trim()).ToDictionary(g => g.Key, g => g.First()[1].Trim());
            if (!cpu.TryGetValue("cpu family", out var familyText) || !cpu.TryGetValue("model", out var modelText) || !cpu.TryGetValue("stepping", out var steppingText))
                return string.Empty;
            int family = int.Parse(familyText), model = int.Parse(modelText), stepping = int.Parse(steppingText);
            var baseFamily = Math.Min(family, 15);
            var eax = stepping | (model & 0xF) << 4 | baseFamily << 8 | (model >> 4) << 16 | (family - baseFamily) << 20;
            var flags = cpu.TryGetValue("flags", out var flagText) ? flagText.Split(' ') : new string[0];
            var edx = 0u;
            for (var bit = 0; bit < EdxFlags.Length; bit++)
                if (EdxFlags[bit].Length > 0 && flags.Contains(EdxFlags[bit]))
                    edx |= 1u << bit;
            return edx.ToString("X8") + eax.ToString("X8");
        }
    }
}
