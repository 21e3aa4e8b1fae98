/*
 * Reads the HEADER section of an IFC (ISO 10303-21) file: FILE_DESCRIPTION, FILE_NAME and
 * FILE_SCHEMA, the values that the project-properties tree shows.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IFCHeaderData
{
    /// <summary>
    /// String fields start as "" and list fields are created up front, so an argument missing from
    /// the file leaves an empty value rather than null.
    /// </summary>
    public class IFCHeader
    {
        public List<string> Description { get; } = new List<string>();
        public string ImplementationLevel { get; set; } = "";
        public string Name { get; set; } = "";
        public string TimeStamp { get; set; } = "";
        public List<string> Author { get; } = new List<string>();
        public List<string> Organization { get; } = new List<string>();
        public string PreprocessorVersion { get; set; } = "";
        public string OriginatingSystem { get; set; } = "";
        public string Authorization { get; set; } = "";
        public List<string> Schema { get; } = new List<string>();

        /// <summary>
        /// Legge l'intestazione del file; restituisce null se il file non ha una sezione HEADER.
        /// </summary>
        public static IFCHeader Leggi(string fileName)
        {
            // Only the start of the file is read: the loop stops at the first line beginning with
            // ENDSEC; or DATA;, so a large DATA section is never loaded.
            StringBuilder sb = new StringBuilder();
            using (StreamReader sr = new StreamReader(fileName))
            {
                string riga;
                while ((riga = sr.ReadLine()) != null)
                {
                    // Lines are rejoined with '\n', which the parser skips as whitespace, so a
                    // record split over several lines still parses.
                    sb.Append(riga).Append('\n');
                    if (riga.Trim().StartsWith("ENDSEC;") || riga.Trim().StartsWith("DATA;"))
                        break;
                }
            }
            return Analizza(sb.ToString());
        }

        public static IFCHeader Analizza(string testo)
        {
            // Records are searched only from the HEADER; position onward, so a FILE_NAME earlier
            // in the text is ignored.
            int inizio = testo.IndexOf("HEADER;");
            if (inizio < 0)
                return null;
            IFCHeader h = new IFCHeader();
            // Argument positions follow ISO 10303-21: FILE_DESCRIPTION(description list,
            // implementation level) and FILE_NAME(name, time stamp, authors, organizations,
            // preprocessor, originating system, authorization); missing trailing arguments keep
            // their defaults.
            List<object> d = Campi(testo, "FILE_DESCRIPTION", inizio);
            if (d.Count > 0) Lista(d[0], h.Description);
            if (d.Count > 1) h.ImplementationLevel = Testo(d[1]);
            List<object> n = Campi(testo, "FILE_NAME", inizio);
            if (n.Count > 0) h.Name = Testo(n[0]);
            if (n.Count > 1) h.TimeStamp = Testo(n[1]);
            if (n.Count > 2) Lista(n[2], h.Author);
            if (n.Count > 3) Lista(n[3], h.Organization);
            if (n.Count > 4) h.PreprocessorVersion = Testo(n[4]);
            if (n.Count > 5) h.OriginatingSystem = Testo(n[5]);
            if (n.Count > 6) h.Authorization = Testo(n[6]);
            List<object> s = Campi(testo, "FILE_SCHEMA", inizio);
            if (s.Count > 0) Lista(s[0], h.Schema);
            return h;
        }

        /// <summary>
        /// Arguments of the record named nome: strings become string, lists List&lt;object&gt;.
        /// </summary>
        private static List<object> Campi(string testo, string nome, int da)
        {
            // The record name is found as a plain substring; IFCModel.Valore then parses from the
            // next '(' and returns the whole argument list as a List<object>.
            int i = testo.IndexOf(nome, da);
            if (i < 0)
                return new List<object>();
            i = testo.IndexOf('(', i);
            return (List<object>)JalvoTra.IFCModel.Valore(testo, ref i);
        }

        private static string Testo(object v)
        {
            // Anything that is not a string, such as null for $, a number or a nested list,
            // becomes "".
            return v as string ?? "";
        }

        private static void Lista(object v, List<string> dest)
        {
            // A list argument adds one entry per item, with non-strings as ""; a single non-empty
            // string adds one entry; "" or $ adds nothing.
            if (v is List<object> l)
                foreach (object o in l)
                    dest.Add(Testo(o));
            else if (Testo(v) != "")
                dest.Add(Testo(v));
        }
    }
}
