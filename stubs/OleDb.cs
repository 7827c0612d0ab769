// Stand-in for the Microsoft.Jet.OLEDB.4.0 text driver (Windows only; Mono's System.Data.OleDb
// throws NotImplementedException). Compiled into the program, so the project's OleDb calls bind here.
// It does what Jet does for "SELECT * FROM [file]" with Extended Properties "Text;HDR=YES;FMT=Delimited":
// the file in the Data Source folder, Shift_JIS, RFC-4180 quoting, the first line as column names
// (empty names become F1, F2, ...), schema.ini in that folder when there is one (ColNameHeader,
// ColN=name type: Integer gives Int32, else text), every column text without it, empty fields DBNull.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly string Folder;

        public OleDbConnection(string connectionString)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            // Only Data Source is read; Provider and Extended Properties are ignored, so HDR in
            // the connection string has no effect here and the header setting comes from
            // schema.ini alone, where Jet would honour HDR=NO.
            Folder = b["Data Source"].ToString().TrimEnd('\\');
        }

        public void Dispose() { }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly string Sql;
        internal readonly OleDbConnection Connection;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            Sql = sql;
            Connection = connection;
        }

        public void Dispose() { }
    }

    public class OleDbDataAdapter : IDisposable
    {
        readonly OleDbCommand cmd;

        public OleDbDataAdapter(OleDbCommand command) { cmd = command; }

        public OleDbDataAdapter(string sql, OleDbConnection connection) : this(new OleDbCommand(sql, connection)) { }

        public void Dispose() { }

        public int Fill(DataTable dt)
        {
            // Only the name between the first pair of brackets is used; any column list or WHERE
            // clause in the statement is ignored, unlike OleDb, which hands the whole command to
            // the provider.
            int a = cmd.Sql.IndexOf('[');
            string file = cmd.Sql.Substring(a + 1, cmd.Sql.IndexOf(']', a) - a - 1);
            string folder = cmd.Connection.Folder;
            Encoding sjis = Encoding.GetEncoding("shift_jis");

            // schema.ini: the section of this file
            bool header = true, inFile = false;
            var defs = new Dictionary<int, string[]>();
            string ini = Path.Combine(folder, "schema.ini");
            if (File.Exists(ini))
                foreach (string raw in File.ReadAllLines(ini, sjis))
                {
                    string line = raw.Trim();
                    int eq = line.IndexOf('=');
                    int n;
                    if (line.StartsWith("["))
                        inFile = string.Equals(line.Trim('[', ']'), file, StringComparison.OrdinalIgnoreCase);
                    else if (!inFile || eq < 0)
                        continue;
                    else if (line.StartsWith("ColNameHeader", StringComparison.OrdinalIgnoreCase))
                        header = line.Substring(eq + 1).Trim().Equals("True", StringComparison.OrdinalIgnoreCase);
                    else if (line.StartsWith("Col", StringComparison.OrdinalIgnoreCase) && int.TryParse(line.Substring(3, eq - 3), out n))
                    {
                        string v = line.Substring(eq + 1);
                        int sp = v.LastIndexOf(' ');
                        defs[n] = new[] { sp < 0 ? "" : v.Substring(0, sp).Trim().Trim('"'), v.Substring(sp + 1) };
                    }
                }

            using (var p = new TextFieldParser(Path.Combine(folder, file), sjis))
            {
                p.SetDelimiters(",");
                if (p.EndOfData) return 0;
                string[] first = p.ReadFields();
                var cols = new DataColumn[first.Length];
                var isInt = new bool[first.Length];
                for (int i = 0; i < first.Length; i++)
                {
                    string[] def;
                    defs.TryGetValue(i + 1, out def);
                    string name = def != null ? def[0] : header ? first[i] : "";
                    if (name == "") name = "F" + (i + 1);
                    isInt[i] = def != null && def[1].Equals("Integer", StringComparison.OrdinalIgnoreCase);
                    cols[i] = dt.Columns.Contains(name) ? dt.Columns[name] : dt.Columns.Add(name, isInt[i] ? typeof(int) : typeof(string));
                }

                var rows = new List<string[]>();
                if (!header) rows.Add(first);
                while (!p.EndOfData) rows.Add(p.ReadFields());
                dt.BeginLoadData();
                foreach (string[] f in rows)
                {
                    var values = new object[dt.Columns.Count];
                    for (int i = 0; i < cols.Length && i < f.Length; i++)
                    {
                        int v;
                        object o = f[i];
                        if (isInt[i]) o = int.TryParse(f[i], out v) ? (object)v : DBNull.Value;
                        values[cols[i].Ordinal] = f[i] == "" ? DBNull.Value : o;
                    }
                    dt.LoadDataRow(values, true);
                }
                dt.EndLoadData();
                return rows.Count;
            }
        }
    }
}
