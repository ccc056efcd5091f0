// Stand-in for WMI (System.Management, Windows Management Instrumentation): ManagementClass,
// ManagementObjectSearcher, SelectQuery, ManagementObject and ManagementObjectCollection, answering
// only the classes and properties the parts read. Each value is read from this machine (/proc, /sys):
//   Win32_Processor                    Architecture, ProcessorId
//   Win32_NetworkAdapterConfiguration  IPEnabled, MacAddress
//   Win32_BaseBoard                    SerialNumber
// A property this machine does not expose is null, as WMI gives it.
namespace System.Management
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    public class SelectQuery
    {
        public string ClassName { get; private set; }

        // Either a class name ("Win32_BaseBoard") or a query ("Select * From Win32_Processor").
        public SelectQuery(string queryOrClassName)
        {
            ClassName = Clase.DeConsulta(queryOrClassName);
        }
    }

    public class ManagementClass
    {
        private readonly string clase;

        public ManagementClass(string path)
        {
            clase = path.Substring(path.LastIndexOf(':') + 1);
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(Clase.Instancias(clase));
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string clase;

        public ManagementObjectSearcher(string queryString) : this(new SelectQuery(queryString)) { }

        public ManagementObjectSearcher(SelectQuery query)
        {
            clase = query.ClassName;
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(Clase.Instancias(clase));
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objetos;

        internal ManagementObjectCollection(List<ManagementObject> objetos)
        {
            this.objetos = objetos;
        }

        public int Count { get { return objetos.Count; } }

        public IEnumerator GetEnumerator()
        {
            return objetos.GetEnumerator();
        }
    }

    public class PropertyData
    {
        public string Name { get; internal set; }
        public object Value { get; internal set; }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> valores;

        internal PropertyDataCollection(Dictionary<string, object> valores)
        {
            this.valores = valores;
        }

        public PropertyData this[string propertyName]
        {
            get
            {
                if (!valores.ContainsKey(propertyName))
                    throw new ManagementException("Not found");
                return new PropertyData { Name = propertyName, Value = valores[propertyName] };
            }
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementObject : IDisposable
    {
        private readonly Dictionary<string, object> valores = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementObject(Dictionary<string, object> valores)
        {
            foreach (var par in valores)
                this.valores[par.Key] = par.Value;
        }

        public PropertyDataCollection Properties { get { return new PropertyDataCollection(valores); } }

        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
        }

        public void Dispose() { }
    }

    // Builds the instances of each WMI class from what Linux shows in /proc and /sys.
    internal static class Clase
    {
        internal static string DeConsulta(string consulta)
        {
            var partes = consulta.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < partes.Length - 1; i++)
                if (string.Equals(partes[i], "from", StringComparison.OrdinalIgnoreCase))
                    return partes[i + 1];
            return consulta.Trim();
        }

        internal static List<ManagementObject> Instancias(string clase)
        {
            switch (clase.ToLowerInvariant())
            {
                case "win32_processor": return Procesadores();
                case "win32_networkadapterconfiguration": return Adaptadores();
                case "win32_baseboard": return TarjetaMadre();
                default: throw new ManagementException("Invalid class");
            }
        }

        private static string Leer(string ruta)
        {
            try { return File.ReadAllText(ruta).Trim('\0', ' ', '\n', '\r', '\t'); }
            catch (IOException) { return null; }
            catch (UnauthorizedAccessException) { return null; }
        }

        // One Win32_Processor per physical processor ("physical id" in /proc/cpuinfo).
        private static List<ManagementObject> Procesadores()
        {
            var bloques = new List<Dictionary<string, string>>();
            var texto = Leer("/proc/cpuinfo") ?? "";
            foreach (var bloque in texto.Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var campos = new Dictionary<string, string>();
                foreach (var linea in bloque.Split('\n'))
                {
                    int i = linea.IndexOf(':');
                    if (i > 0) campos[linea.Substring(0, i).Trim()] = linea.Substring(i + 1).Trim();
                }
                if (campos.ContainsKey("processor")) bloques.Add(campos);
            }

            var lista = new List<ManagementObject>();
            var vistos = new HashSet<string>();
            foreach (var cpu in bloques)
            {
                string fisico;
                if (!cpu.TryGetValue("physical id", out fisico)) fisico = "0";
                if (!vistos.Add(fisico)) continue;
                lista.Add(new ManagementObject(new Dictionary<string, object>
                {
                    { "Architecture", Arquitectura(cpu) },
                    { "ProcessorId", IdProcesador(cpu) },
                }));
            }
            return lista;
        }

        // WMI's codes: 0 x86, 5 ARM, 6 ia64, 9 x64, 12 ARM64.
        private static ushort Arquitectura(Dictionary<string, string> cpu)
        {
            var maquina = Leer("/proc/sys/kernel/arch");
            if (maquina == null)
            {
                string banderas;
                maquina = cpu.TryGetValue("flags", out banderas) && banderas.Split(' ').Contains("lm") ? "x86_64" : "i686";
            }
            if (maquina == "x86_64") return 9;
            if (maquina == "aarch64" || maquina == "arm64") return 12;
            if (maquina.StartsWith("arm")) return 5;
            if (maquina == "ia64") return 6;
            return 0;
        }

        // x86: CPUID leaf 1, EDX (feature bits) then EAX (signature), as WMI shows it.
        // ARM: the MIDR register (implementer, variant, architecture, part, revision).
        private static string IdProcesador(Dictionary<string, string> cpu)
        {
            string familia, modelo, paso, banderas;
            if (cpu.TryGetValue("cpu family", out familia) && cpu.TryGetValue("model", out modelo)
                && cpu.TryGetValue("stepping", out paso) && cpu.TryGetValue("flags", out banderas))
            {
                int f = int.Parse(familia), m = int.Parse(modelo), s = int.Parse(paso);
                int eax = s & 0xF;
                eax |= (m & 0xF) << 4;
                if (f == 6 || f >= 15) eax |= ((m >> 4) & 0xF) << 16;
                eax |= Math.Min(f, 15) << 8;
                if (f >= 15) eax |= (f - 15) << 20;
                string[] bits = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep",
                                  "mtrr", "pge", "mca", "cmov", "pat", "pse36", "pn", "clflush", "", "dts", "acpi",
                                  "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };
                var tiene = new HashSet<string>(banderas.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                uint edx = 0;
                for (int i = 0; i < bits.Length; i++)
                    if (bits[i] != "" && tiene.Contains(bits[i])) edx |= 1u << i;
                return edx.ToString("X8") + eax.ToString("X8");
            }

            string midr = Leer("/sys/devices/system/cpu/cpu0/regs/identification/midr_el1");
            if (midr != null)
                return Convert.ToUInt64(midr, 16).ToString("X16");
            string impl, variante, arq, parte, rev;
            if (cpu.TryGetValue("CPU implementer", out impl) && cpu.TryGetValue("CPU variant", out variante)
                && cpu.TryGetValue("CPU architecture", out arq) && cpu.TryGetValue("CPU part", out parte)
                && cpu.TryGetValue("CPU revision", out rev))
            {
                ulong v = (Convert.ToUInt64(impl, 16) << 24) | (Convert.ToUInt64(variante, 16) << 20)
                    | (0xFul << 16) | (Convert.ToUInt64(parte, 16) << 4) | ulong.Parse(rev);
                return v.ToString("X16");
            }
            return null;
        }

        // One Win32_NetworkAdapterConfiguration per network interface but the loopback, in interface order.
        // IPEnabled: the interface is up and holds an IPv4 route or an IPv6 address.
        private static List<ManagementObject> Adaptadores()
        {
            var conIp = new HashSet<string>();
            foreach (var linea in (Leer("/proc/net/route") ?? "").Split('\n').Skip(1))
            {
                var c = linea.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (c.Length > 0) conIp.Add(c[0]);
            }
            foreach (var linea in (Leer("/proc/net/if_inet6") ?? "").Split('\n'))
            {
                var c = linea.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (c.Length == 6) conIp.Add(c[5]);
            }

            var interfaces = new List<KeyValuePair<int, string>>();
            var dir = "/sys/class/net";
            if (Directory.Exists(dir))
                foreach (var ruta in Directory.GetFileSystemEntries(dir))
                {
                    var nombre = Path.GetFileName(ruta);
                    if (Leer("/sys/class/net/" + nombre + "/type") == "772") continue; // loopback
                    int indice;
                    int.TryParse(Leer("/sys/class/net/" + nombre + "/ifindex"), out indice);
                    interfaces.Add(new KeyValuePair<int, string>(indice, nombre));
                }

            var lista = new List<ManagementObject>();
            foreach (var par in interfaces.OrderBy(p => p.Key))
            {
                var nombre = par.Value;
                int banderas = 0;
                var texto = Leer("/sys/class/net/" + nombre + "/flags");
                if (texto != null) banderas = Convert.ToInt32(texto, 16);
                var mac = Leer("/sys/class/net/" + nombre + "/address");
                lista.Add(new ManagementObject(new Dictionary<string, object>
                {
                    { "IPEnabled", (banderas & 1) != 0 && conIp.Contains(nombre) },
                    { "MacAddress", string.IsNullOrEmpty(mac) ? null : mac.ToUpperInvariant() },
                }));
            }
            return lista;
        }

        // The one Win32_BaseBoard: its serial number from DMI, or from the device tree on boards without DMI,
        // or, where the machine shows neither (a container), the id the system gave this machine.
        private static List<ManagementObject> TarjetaMadre()
        {
            var serie = Leer("/sys/class/dmi/id/board_serial") ?? Leer("/proc/device-tree/serial-number") ?? Leer("/etc/machine-id");
            return new List<ManagementObject>
            {
                new ManagementObject(new Dictionary<string, object> { { "SerialNumber", serie } }),
            };
        }
    }
}
