// Stand-in for WMI (System.Management), which does not exist under Mono: ManagementClass
// "Win32_Processor" gives one ManagementObject whose ProcessorId is read from this machine
// (the MIDR register on ARM, the CPUID signature and feature bits from /proc/cpuinfo on x86).
// Compiled only off Windows, where the licence provider and the registration form read it.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private readonly string _trida;

        public ManagementClass(string path)
        {
            _trida = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            // Only "Win32_Processor" is answered here; any other class name throws
            // ManagementException, whereas WMI enumerates the instances of whatever class exists.
            if (_trida != "Win32_Processor")
                throw new ManagementException("Neznámá třída: " + _trida);
            // WMI gives one object per processor, each with many properties; this stub gives
            // exactly one object whose only property is ProcessorId.
            return new ManagementObjectCollection(new[] { new ManagementObject("ProcessorId", Procesor.Id()) });
        }

        public void Dispose()
        {
        }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly ManagementObject[] _objekty;

        internal ManagementObjectCollection(ManagementObject[] objekty)
        {
            _objekty = objekty;
        }

        public IEnumerator GetEnumerator()
        {
            return _objekty.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        private readonly PropertyDataCollection _vlastnosti = new PropertyDataCollection();

        internal ManagementObject(string vlastnost, object hodnota)
        {
            _vlastnosti.Hodnoty[vlastnost] = new PropertyData { Value = hodnota };
        }

        public PropertyDataCollection Properties { get { return _vlastnosti; } }
    }

    public class PropertyDataCollection
    {
        internal readonly Dictionary<string, PropertyData> Hodnoty = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        public PropertyData this[string propertyName]
        {
            get
            {
                PropertyData p;
                if (!Hodnoty.TryGetValue(propertyName, out p))
                    throw new ManagementException("Neznámá vlastnost: " + propertyName);
                return p;
            }
        }
    }

    public class PropertyData
    {
        public object Value { get; internal set; }
    }

    internal static class Procesor
    {
        // bity registru EDX instrukce CPUID 1 v pořadí, jak je jmenuje /proc/cpuinfo
        private static readonly string[] BityEdx = {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };

        internal static string Id()
        {
            string midr = "/sys/devices/system/cpu/cpu0/regs/identification/midr_el1";
            if (File.Exists(midr))
                return Convert.ToUInt64(File.ReadAllText(midr).Trim(), 16).ToString("X16");

            Dictionary<string, string> info = File.ReadLines("/proc/cpuinfo")
                .TakeWhile(r => r.Trim().Length > 0)
                .Where(r => r.Contains(":"))
                .GroupBy(r => r.Substring(0, r.IndexOf(':')).Trim())
                .ToDictionary(g => g.Key, g => g.First().Substring(g.First().IndexOf(':') + 1).Trim());
            int rodina = int.Parse(info["cpu family"]), model = int.Parse(info["model"]), krok = int.Parse(info["stepping"]);
            uint eax = (uint)(krok | (model & 0xF) << 4 | (Math.Min(rodina, 15) & 0xF) << 8 | (model >> 4 & 0xF) << 16 | Math.Max(rodina - 15, 0) << 20);
            HashSet<string> priznaky = new HashSet<string>(info["flags"].Split(' '));
            uint edx = 0;
            for (int i = 0; i < BityEdx.Length; i++)
                if (priznaky.Contains(BityEdx[i]))
                    edx |= 1u << i;
            return edx.ToString("X8") + eax.ToString("X8");
        }
    }
}
