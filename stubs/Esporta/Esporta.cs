// Stand-in for the computo program (TorvezaXXV.exe) and the certification program (EuclideCE5.exe)
// that JalvoTra starts with /JALVOTRA:"<model>.ifcg". It reports the file it received and the number
// of its selected rows (table computo when its own name starts with Torveza, elemento otherwise) on
// standard output and in esporta.log beside itself.
using System;
using System.Data;
using System.IO;
using System.Reflection;

namespace Esporta
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string exe = Assembly.GetEntryAssembly().Location;
            string nome = Path.GetFileNameWithoutExtension(exe);
            string tabella = nome.StartsWith("Torveza", StringComparison.OrdinalIgnoreCase) ? "computo" : "elemento";
            string file = null;
            foreach (string arg in args)
            {
                if (arg.StartsWith("/JALVOTRA:", StringComparison.OrdinalIgnoreCase))
                {
                    file = arg.Substring(10).Trim('"');
                }
            }

            string report;
            if (file == null)
            {
                report = nome + ": manca /JALVOTRA:\"<file>.ifcg\"";
            }
            else
            {
                try
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(file);
                    int n = 0;
                    if (ds.Tables.Contains(tabella) && ds.Tables[tabella].Columns.Contains("SELEZIONATO"))
                    {
                        foreach (DataRow row in ds.Tables[tabella].Rows)
                        {
                            if (row["SELEZIONATO"].ToString().Equals("true", StringComparison.OrdinalIgnoreCase))
                            {
                                n++;
                            }
                        }
                    }
                    report = nome + ": " + file + " " + tabella + " selezionati " + n;
                }
                catch (Exception e)
                {
                    report = nome + ": " + file + " errore " + e.Message;
                }
            }

            Console.WriteLine(report);
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "esporta.log"), DateTime.Now.ToString("s") + " " + report + Environment.NewLine);
            return file == null ? 1 : 0;
        }
    }
}
