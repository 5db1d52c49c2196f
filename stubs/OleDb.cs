// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0, Extended Properties=dBASE IV)
// that CSelect uses through System.Data.OleDb. Jet does not exist here and Mono's OleDb is not
// implemented, so on this platform these classes replace the framework's: the Data Source folder
// is the database and each .dbf file in it a table. It runs the SELECTs that the importer issues
// (a column list, TOP n, FROM a table, WHERE with IS NOT NULL and <> joined by AND, where <> takes
// a quoted text with '' for a quote, or a ? parameter). As Jet does, character fields come back
// trimmed and decoded in the OEM code page 852, numbers as double and blank fields as DBNull.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    /// <summary>
    /// Unlike the framework's connection, this class is not IDisposable, so it can't sit in a using
    /// statement.
    /// </summary>
    public class OleDbConnection
    {
        private readonly string _slozka;

        /// <summary>
        /// Only the Data Source key is read; Provider, Extended Properties and any other keys are
        /// ignored, where the framework passes them to the named provider.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            Match m = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            _slozka = m.Groups[1].Value;
        }

        internal string Slozka { get { return _slozka; } }

        internal bool JeOtevreno { get; private set; }

        public void Open()
        {
            if (!Directory.Exists(_slozka))
                throw new OleDbException("Adresář databáze neexistuje: " + _slozka);
            JeOtevreno = true;
        }

        public void Close()
        {
            JeOtevreno = false;
        }
    }

    public class OleDbException : Exception
    {
        public OleDbException(string message) : base(message) { }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader()
        {
            if (Connection == null || !Connection.JeOtevreno)
                throw new InvalidOperationException("Spojení není otevřené");
            Match m = Regex.Match(CommandText.Trim(),
                @"^select\s+(?:top\s+(?<top>\d+)\s+)?(?<sloupce>.+?)\s+from\s+(?<tabulka>\w+)(?:\s+where\s+(?<podminka>.+))?$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success)
                throw new OleDbException("Nepodporovaný příkaz: " + CommandText);

            DbfTabulka tabulka = DbfTabulka.Nacti(Connection.Slozka, m.Groups["tabulka"].Value);
            string[] sloupce = m.Groups["sloupce"].Value.Split(',').Select(s => s.Trim()).ToArray();
            if (sloupce.Length == 1 && sloupce[0] == "*")
                sloupce = tabulka.Pole.Select(p => p.Nazev).ToArray();
            foreach (string s in sloupce)
                tabulka.Index(s);

            IEnumerable<object[]> radky = tabulka.Radky;
            Queue<object> parametry = new Queue<object>(Parameters.Hodnoty);
            if (m.Groups["podminka"].Success)
            {
                foreach (string cast in Regex.Split(m.Groups["podminka"].Value, @"\s+and\s+", RegexOptions.IgnoreCase))
                    radky = radky.Where(Podminka(tabulka, cast.Trim(), parametry)).ToList();
            }
            if (m.Groups["top"].Success)
                radky = radky.Take(int.Parse(m.Groups["top"].Value));

            // The whole result is built in memory before the reader is returned, unlike a provider
            // reader, which fetches rows as Read advances.
            return new OleDbDataReader(sloupce, radky.Select(r => sloupce.Select(s => r[tabulka.Index(s)]).ToArray()).ToList());
        }

        private static Func<object[], bool> Podminka(DbfTabulka tabulka, string podminka, Queue<object> parametry)
        {
            Match m = Regex.Match(podminka, @"^(\w+)\s+is\s+not\s+null$", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                int i = tabulka.Index(m.Groups[1].Value);
                return r => !(r[i] is DBNull);
            }
            m = Regex.Match(podminka, @"^(\w+)\s*<>\s*(?:'(?<text>(?:[^']|'')*)'|(?<parametr>\?))$");
            if (m.Success)
            {
                int i = tabulka.Index(m.Groups[1].Value);
                // The comparison is by invariant text, not by typed value as Jet compares. For
                // example, a numeric field read as 5.0 becomes "5", so a parameter "5.0" never
                // equals it.
                string hodnota = m.Groups["parametr"].Success ? Convert.ToString(parametry.Dequeue(), CultureInfo.InvariantCulture) : m.Groups["text"].Value.Replace("''", "'");
                // NULL se s ničím nerovná ani nerozlišuje, takže neprojde
                return r => !(r[i] is DBNull) && Convert.ToString(r[i], CultureInfo.InvariantCulture) != hodnota;
            }
            throw new OleDbException("Nepodporovaná podmínka: " + podminka);
        }
    }

    /// <summary>
    /// AddWithValue returns nothing here, while the framework's method returns the OleDbParameter
    /// it adds.
    /// </summary>
    public class OleDbParameterCollection
    {
        internal readonly List<object> Hodnoty = new List<object>();

        public int Count { get { return Hodnoty.Count; } }

        /// <summary>Jako u Jet se parametry ? plní podle pořadí, název se nepoužije</summary>
        public void AddWithValue(string parameterName, object value)
        {
            Hodnoty.Add(value);
        }
    }

    public class OleDbDataReader
    {
        private readonly string[] _sloupce;
        private readonly List<object[]> _radky;
        private int _pozice = -1;

        internal OleDbDataReader(string[] sloupce, List<object[]> radky)
        {
            _sloupce = sloupce;
            _radky = radky;
        }

        public bool Read()
        {
            _pozice++;
            return _pozice < _radky.Count;
        }

        public object this[string name]
        {
            get
            {
                if (_pozice < 0 || _pozice >= _radky.Count)
                    throw new InvalidOperationException("Není aktuální řádek");
                int i = Array.FindIndex(_sloupce, s => string.Equals(s, name, StringComparison.OrdinalIgnoreCase));
                if (i < 0)
                    throw new IndexOutOfRangeException(name);
                return _radky[_pozice][i];
            }
        }

        public void Close()
        {
            _pozice = _radky.Count;
        }
    }

    /// <summary>
    /// Tabulka dBASE IV: hlavička, popisy polí a záznamy (smazané se vynechají)
    /// </summary>
    internal class DbfTabulka
    {
        internal class DbfPole
        {
            public string Nazev;
            public char Typ;
            public int Delka;
        }

        public List<DbfPole> Pole = new List<DbfPole>();
        public List<object[]> Radky = new List<object[]>();

        public int Index(string sloupec)
        {
            int i = Pole.FindIndex(p => string.Equals(p.Nazev, sloupec, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
                throw new OleDbException("Neznámý sloupec: " + sloupec);
            return i;
        }

        public static DbfTabulka Nacti(string slozka, string nazev)
        {
            string soubor = Directory.GetFiles(slozka).FirstOrDefault(f => string.Equals(Path.GetFileName(f), nazev + ".dbf", StringComparison.OrdinalIgnoreCase));
            if (soubor == null)
                throw new OleDbException("Tabulka neexistuje: " + nazev);
            byte[] data = File.ReadAllBytes(soubor);
            Encoding oem = Encoding.GetEncoding(852);
            DbfTabulka tabulka = new DbfTabulka();
            int pocet = BitConverter.ToInt32(data, 4);
            int delkaHlavicky = BitConverter.ToInt16(data, 8);
            int delkaZaznamu = BitConverter.ToInt16(data, 10);
            for (int o = 32; o + 32 <= delkaHlavicky && data[o] != 0x0D; o += 32)
            {
                tabulka.Pole.Add(new DbfPole
                {
                    Nazev = Encoding.ASCII.GetString(data, o, 11).TrimEnd('\0', ' '),
                    Typ = (char)data[o + 11],
                    Delka = data[o + 16]
                });
            }
            for (int z = 0; z < pocet; z++)
            {
                int o = delkaHlavicky + z * delkaZaznamu;
                if (o + delkaZaznamu > data.Length)
                    break;
                if (data[o] == (byte)'*')
                    continue;
                o++;
                object[] radek = new object[tabulka.Pole.Count];
                for (int i = 0; i < tabulka.Pole.Count; i++)
                {
                    DbfPole p = tabulka.Pole[i];
                    // A memo field (type M) comes back as the text stored in the .dbf record
                    // rather than the memo contents that Jet reads from the separate memo file.
                    radek[i] = Hodnota(p.Typ, oem.GetString(data, o, p.Delka).Trim());
                    o += p.Delka;
                }
                tabulka.Radky.Add(radek);
            }
            return tabulka;
        }

        private static object Hodnota(char typ, string text)
        {
            if (text.Length == 0)
                return DBNull.Value;
            switch (typ)
            {
                case 'N':
                case 'F':
                    return double.Parse(text, CultureInfo.InvariantCulture);
                case 'D':
                    return DateTime.ParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture);
                case 'L':
                    return "TtYy".IndexOf(text[0]) >= 0 ? (object)true : "FfNn".IndexOf(text[0]) >= 0 ? (object)false : DBNull.Value;
                default:
                    return text;
            }
        }
    }
}
