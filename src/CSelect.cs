/*
 * Runs SQL queries against dBASE files by copying them into a new temporary folder that serves as
 * the data source of a Jet OLE DB connection, where each copied .dbf file is a table named after
 * the file. Calls go in order: construct, add files with AddDBFFile, set Query or pass it to Open,
 * Open, Read rows and fetch values through the indexer or the Get methods, then Close, which
 * closes the reader and connection, deletes the folder and closes any info window. Connection,
 * command and reader are shared by all methods, so one instance serves one query.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace Vrtoch
{
    public class CSelect
    {
        private String connstring ;
        /// <summary>
        /// Per-instance folder, ending in a directory separator, that holds the copied tables;
        /// Close deletes it with its contents.
        /// </summary>
        private String tempDir;
        private OleDbConnection conn;
        private OleDbCommand command;
        /// <summary>
        /// Stays null until Open succeeds; Read, the indexer and the Get methods need it.
        /// </summary>
        private OleDbDataReader reader;
        
        private frmInfo info;

        public CSelect()
        {
            int i = 0;
            this.tempDir = Path.Combine(Path.Combine(Path.GetTempPath(), "vrtoch"), "select");
            //najdi volny temp dir
            for (; Directory.Exists(this.tempDir + i.ToString()); i++) { }
            this.tempDir = this.tempDir + i.ToString() + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(this.tempDir);
            // With dBASE IV as the extended property the provider treats the folder as the
            // database, so queries name tables by the file names given in AddDBFFile.
            this.connstring = @"Provider=Microsoft.Jet.OLEDB.4.0;" + @"Data Source=" + this.tempDir + ";" + @"Extended Properties=dBASE IV;User ID=Admin;Password=";
            this.conn = new OleDbConnection(this.connstring);
            this.command = new OleDbCommand();
            this.command.Connection = this.conn;
        }

        public string Query
        {
            get { return this.command.CommandText; }
            set { this.command.CommandText = value; }
        }

        public object this[string column]
        {
            get
            {
                // Raw column value of the current row, possibly DBNull; valid only after Read has
                // returned true.
                return this.reader[column];
            }
        }
        
        public void ShowInfo(string message)
        {
            // The window is shown without blocking and refreshed so the message is painted before
            // the caller goes on; it stays open until Close.
            this.info = new frmInfo();
            this.info.Message = message;
            this.info.Show();
            this.info.Refresh();
        }

        public void AddDBFFile(String fileName)
        {
            // Keeps the file name, so the table name is that name without extension; File.Copy
            // throws if a file of that name was already added.
            File.Copy(fileName, Path.Combine(this.tempDir, Path.GetFileName(fileName)));
        }

        public void AddDBFFile(String fileName, String tableName)
        {
            // Lets any source file be queried under a chosen name: tableName "data" gives
            // data.dbf, queried as table data.
            File.Copy(fileName, Path.Combine(this.tempDir, tableName + ".dbf")); 
        }

        public void Open()
        {
            this.conn.Open();
            // Query must be set before this point. The connection stays open until Close; a query
            // that fails closes it and the temporary directory at once.
            try
            {
                this.reader = this.command.ExecuteReader();
            }
            catch
            {
                this.Close();
                throw;
            }
        }

        /// <summary>
        /// Provede Select query s nadefinovaným query
        /// </summary>
        /// <param name="query">Select query</param>
        public void Open(string query)
        {
            this.Query = query;
            this.Open();
        }

        /// <summary>
        /// Provede Select query
        /// </summary>
        /// <param name="queryFormat">Formátovaný string query</param>
        /// <param name="args">Předávané parametry</param>
        public void Open(string queryFormat, params object[] args)
        {
            // Each {n}, also when written in quotes as '{n}', becomes a ? parameter with the value
            // args[n], so quotes in a value cannot change the query.
            this.Open(Regex.Replace(queryFormat, @"'?\{(\d+)\}'?", m =>
            {
                // Regex.Replace visits matches left to right, so the ? marks and the added
                // parameters keep the same order, which the provider matches by position. Example:
                // "a='{1}' and b={0}" with args ("x","y") gives "a=? and b=?" with p0="y" and
                // p1="x".
                this.command.Parameters.AddWithValue("p" + this.command.Parameters.Count, args[int.Parse(m.Groups[1].Value)]);
                return "?";
            }));
        }

        public bool Read()
        {
            return this.reader.Read();
        }

        public String GetString(String name)
        {
            // A null field and an empty one both come back as an empty string.
            if (this.reader[name] is DBNull)
            {
                return string.Empty;
            }
            //vrací string v kameničtině, potřeboiuji string v ANSI windows1250
            return KamenickyToUTF8((string)this.reader[name]);
        }

        public float GetFloat(String name)
        {
            if (this.reader[name] is DBNull)
            {
                return 0;
            }
            if (this.reader[name] is string)
            {
                // Text numbers may use a decimal comma: "12,5" becomes "12.5" and parses as 12.5
                // under the invariant culture.
                return float.Parse(((string) this.reader[name]).Replace(",", "."), CultureInfo.InvariantCulture);
            }
            if (this.reader[name] is double)
            {
                return (float) ((double) this.reader[name]);
            }
            return (float)this.reader[name];
        }

        public int GetInt(String name)
        {
            if (this.reader[name] is DBNull)
            {
                return 0;
            }
            if (this.reader[name] is double)
            {
                // The cast truncates toward zero: 3.9 gives 3 and -3.9 gives -3.
                return (int)((double)this.reader[name]);
            }
            return (int) this.reader[name];
        }

        public void Close()
        {
            // The reader is still null when Close runs after a failed ExecuteReader.
            if (this.reader != null)
            {
                this.reader.Close();
            }
            this.conn.Close();
            try
            {
                // A failed deletion is ignored and leaves the folder in the temporary path.
                Directory.Delete(this.tempDir, true);
            }
            catch
            {
                //nepovedlo se smazat adresář, nafigu, nechá se tam
            }
            if (this.info != null)
            {
                this.info.Close();
                this.info.Dispose();
            }
        }

        #region UTF convertor
        /// <summary>
        /// Vstupním parametrem je text v lokálním kódování Kamenicky (DOS CP 852), na výstupu je upravený text UTF-8.
        /// </summary>
        private string KamenickyToUTF8(string kamenicky)
        {
            StringBuilder retval = new StringBuilder();
            foreach (char c in kamenicky)
            {
                retval.Append(KamenickyToUTF8(c));
            }
            return retval.ToString();
        }

        /// <summary>
        /// Konverze jednotlivých znaků.
        /// </summary>
        private char KamenickyToUTF8(char kamenicky)
        {
            // Listed characters are replaced one for one; any other character, ASCII included, is
            // returned unchanged.
            switch (kamenicky)
            {
                case 'á': return 'á';
                case 'Ć': return 'Á';
                case 'ç': return 'č';
                case 'Ç': return 'Č';

                case 'â': return 'ď';
                case 'é': return 'é';
                case 'É': return 'É';

                case 'ł': return 'ě';
                case 'ë': return 'Ě';
                case 'í': return 'í';
                case 'ő': return 'Í';

                case 'Ą': return 'ň';
                case 'ą': return 'Ň';
                case 'ó': return 'ó';
                case 'Ľ': return 'Ó';

                case 'ę': return 'ř';
                case '×': return 'Ř';
                case 'Ę': return 'š';
                case 'Ť': return 'Š';

                case 'č': return 'ť';
                case 'ć': return 'Ť';
                
                case 'ú': return 'ú';
                case 'Ś': return 'Ú';
                case 'ľ': return 'ů';
                case 'ů': return 'Ď';
                case 'Ž': return 'Ů';

                case 'ś': return 'ý';
                case 'Ł': return 'Ý';
                case 'Ĺ': return 'ž';
                case 'ĺ': return 'Ž';
            }
            return kamenicky;
        }
        #endregion
    }
}
