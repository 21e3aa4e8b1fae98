/*
 * The IFC model: reads an ISO 10303-21 (STEP) file, its HEADER section through IFCHeaderData and its
 * DATA records, and answers what the viewer asks: the spatial structure, the elements, the storeys,
 * each element's characteristics and its property and quantity sets.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using IFCHeaderData;

namespace JalvoTra
{
    /// <summary>
    /// A node of the spatial structure: project, site, building, storey, or an element under them.
    /// </summary>
    public class NodoSpaziale
    {
        /// <summary>
        /// Figli holds the aggregated children first, then the elements contained in this node, in
        /// the order Nodo visits them.
        /// </summary>
        public IFCItem Item;
        public List<NodoSpaziale> Figli = new List<NodoSpaziale>();
    }

    public class IFCModel
    {
        /// <summary>
        /// A parsed record: Tipo is the upper-case type name, or "" for a complex record written as
        /// a bare parenthesised list, and Arg holds its arguments.
        /// </summary>
        private class Entita { public string Tipo; public List<object> Arg; }
        /// <summary>
        /// Rif is a #n reference, Enumerazione a .NAME. value, and Tipizzato a typed value such as
        /// IFCLABEL('x').
        /// </summary>
        private class Rif { public int Id; }
        private class Enumerazione { public string Nome; }
        private class Tipizzato { public string Tipo; public List<object> Arg; }

        /// <summary>
        /// Shared by all instances and raised on each successful load, so Model gives each load in
        /// the process a different non-zero number; 0 means nothing is loaded.
        /// </summary>
        private static int contatore;
        /// <summary>
        /// Maps upper-case names to IFC spelling, for example "IFCWALLSTANDARDCASE" to
        /// "IfcWallStandardCase"; it is filled once by the static constructor.
        /// </summary>
        private static readonly Dictionary<string, string> nomiTipi = new Dictionary<string, string>();

        /// <summary>
        /// Every record by its #id; the maps below hold only ids and are read against this one.
        /// </summary>
        private Dictionary<int, Entita> entita = new Dictionary<int, Entita>();
        /// <summary>
        /// Cache so the same id always yields the same IFCItem object.
        /// </summary>
        private Dictionary<int, IFCItem> items = new Dictionary<int, IFCItem>();
        /// <summary>
        /// aggregati maps a whole to its parts (IfcRelAggregates) and padre the reverse; contenuti
        /// maps a spatial structure to its elements and contenitore the reverse.
        /// </summary>
        private Dictionary<int, List<int>> aggregati = new Dictionary<int, List<int>>();
        private Dictionary<int, List<int>> contenuti = new Dictionary<int, List<int>>();
        private Dictionary<int, int> padre = new Dictionary<int, int>();
        private Dictionary<int, int> contenitore = new Dictionary<int, int>();
        /// <summary>
        /// Each object's property-set and quantity ids, both its own and those inherited from its
        /// type.
        /// </summary>
        private Dictionary<int, List<int>> definizioni = new Dictionary<int, List<int>>();
        /// <summary>
        /// Maps an IfcLocalPlacement id to the first product found using it, so a placement's
        /// PlacementRelTo can be shown as a product.
        /// </summary>
        private Dictionary<int, int> prodottoDiPosizione = new Dictionary<int, int>();
        /// <summary>
        /// Ids reached through containment, which makes Attributi label index 7 as Tag instead of
        /// LongName.
        /// </summary>
        private HashSet<int> elementi = new HashSet<int>();

        /// <summary>
        /// Raised only after a successful load, once the relations and the structure are built.
        /// </summary>
        public event EventHandler Caricato;

        public int Model { get; private set; }
        public IFCHeader Intestazione { get; private set; }
        public NodoSpaziale Struttura { get; private set; }
        public List<IFCItem> Elementi { get; private set; } = new List<IFCItem>();
        public List<IFCItem> Piani { get; private set; } = new List<IFCItem>();

        static IFCModel()
        {
            foreach (string n in ("IfcProject IfcSite IfcBuilding IfcBuildingStorey IfcSpace IfcWall IfcWallStandardCase " +
                "IfcWallElementedCase IfcSlab IfcSlabStandardCase IfcSlabElementedCase IfcWindow IfcWindowStandardCase " +
                "IfcDoor IfcDoorStandardCase IfcRoof IfcBeam IfcBeamStandardCase IfcColumn IfcColumnStandardCase IfcStair " +
                "IfcStairFlight IfcRamp IfcRampFlight IfcRailing IfcCovering IfcCurtainWall IfcPlate IfcPlateStandardCase " +
                "IfcMember IfcMemberStandardCase IfcFooting IfcPile IfcChimney IfcShadingDevice IfcBuildingElementProxy " +
                "IfcBuildingElementPart IfcElementAssembly IfcFurnishingElement IfcFurniture IfcSystemFurnitureElement " +
                "IfcOpeningElement IfcVirtualElement IfcTransportElement IfcDiscreteAccessory IfcMechanicalFastener " +
                "IfcReinforcingBar IfcReinforcingMesh IfcDistributionElement IfcDistributionFlowElement " +
                "IfcDistributionControlElement IfcFlowTerminal IfcFlowSegment IfcFlowFitting IfcFlowController " +
                "IfcFlowMovingDevice IfcFlowStorageDevice IfcFlowTreatmentDevice IfcEnergyConversionDevice " +
                "IfcSanitaryTerminal IfcLightFixture IfcAirTerminal IfcSpaceHeater IfcDuctSegment IfcDuctFitting " +
                "IfcPipeSegment IfcPipeFitting IfcValve IfcPump IfcBoiler IfcOutlet IfcElectricAppliance " +
                "IfcGeographicElement IfcCivilElement IfcAnnotation IfcGrid IfcProxy").Split(' '))
                nomiTipi[n.ToUpperInvariant()] = n;
        }

        /// <summary>
        /// Legge il file; false se non si può leggere o non è un file ISO-10303-21 con una sezione DATA.
        /// </summary>
        public bool Load(string fileName)
        {
            // Everything is reset first, so a failed load leaves an empty model with Model 0
            // rather than the previous file's data.
            Model = 0;
            entita.Clear(); items.Clear(); aggregati.Clear(); contenuti.Clear(); padre.Clear();
            contenitore.Clear(); definizioni.Clear(); prodottoDiPosizione.Clear(); elementi.Clear();
            Elementi = new List<IFCItem>(); Piani = new List<IFCItem>(); Struttura = null; Intestazione = null;
            try
            {
                if (!CaricaTesto(LeggiTesto(fileName)))
                    return false;
            }
            catch (Exception)
            {
                // Reading, parsing or format errors land here; records parsed before the error are
                // dropped and no relations are built, so Struttura stays null.
                entita.Clear();
                return false;
            }
            CostruisciRelazioni();
            Model = ++contatore;
            Caricato?.Invoke(this, EventArgs.Empty);
            return true;
        }

        private static string LeggiTesto(string fileName)
        {
            // A strict UTF-8 decoder throws on invalid bytes, and the text is then reread as
            // ISO-8859-1 (code page 28591), which maps each byte to one character; a leading BOM
            // is stripped.
            byte[] b = File.ReadAllBytes(fileName);
            try { return new UTF8Encoding(false, true).GetString(b).TrimStart('\uFEFF'); }
            catch (DecoderFallbackException) { return Encoding.GetEncoding(28591).GetString(b); }
        }

        private bool CaricaTesto(string t)
        {
            // inizioHeader is where the HEADER keyword starts, dati is true inside a DATA section,
            // and haDati records that one was ever seen.
            int i = 0, inizioHeader = -1;
            bool dati = false, haDati = false;
            Salta(t, ref i);
            // After leading whitespace and comments the text must begin with ISO-10303-21; that
            // keyword is then read as an ordinary statement by the loop.
            if (string.CompareOrdinal(t, i, "ISO-10303-21", 0, 12) != 0)
                return false;
            while (true)
            {
                Salta(t, ref i);
                if (i >= t.Length)
                    break;
                if (t[i] == '#')
                {
                    // An entity record outside a DATA section makes the whole file invalid.
                    if (!dati)
                        return false;
                    i++;
                    int id = (int)Convert.ToInt64(Numero(t, ref i));
                    Salta(t, ref i);
                    if (t[i++] != '=')
                        return false;
                    Salta(t, ref i);
                    Entita e = new Entita();
                    // A complex record such as #5=(IFCA(...)IFCB(...)); is read as a series of
                    // typed values with no separators; its empty Tipo keeps it out of every named
                    // relation case.
                    if (t[i] == '(')
                    {
                        e.Tipo = "";
                        e.Arg = new List<object>();
                        for (i++, Salta(t, ref i); t[i] != ')'; Salta(t, ref i))
                            e.Arg.Add(Valore(t, ref i));
                        i++;
                    }
                    else
                    {
                        e.Tipo = Parola(t, ref i);
                        Salta(t, ref i);
                        e.Arg = (List<object>)Valore(t, ref i);
                    }
                    // When an id appears twice, the later record replaces the earlier one.
                    entita[id] = e;
                }
                else
                {
                    // Any other statement is a keyword, possibly with arguments; header records
                    // such as FILE_NAME are parsed only to move past them and are read later from
                    // the header text.
                    int j = i;
                    string k = Parola(t, ref i);
                    if (k == "")
                        return false;
                    Salta(t, ref i);
                    if (i < t.Length && t[i] == '(')
                        Valore(t, ref i);
                    if (k == "HEADER")
                        inizioHeader = j;
                    else if (k == "DATA")
                        dati = haDati = true;
                    else if (k == "ENDSEC")
                    {
                        // At the first ENDSEC after HEADER, the text from HEADER up to this point
                        // is handed to IFCHeader.Analizza; the null check keeps a later ENDSEC
                        // from parsing it again.
                        if (inizioHeader >= 0 && Intestazione == null)
                            Intestazione = IFCHeader.Analizza(t.Substring(inizioHeader, i - inizioHeader));
                        // ENDSEC also closes a DATA section, so any record after it is rejected.
                        dati = false;
                    }
                    else if (k == "END-ISO-10303-21")
                        break;
                }
                Salta(t, ref i);
                // Every statement must end with ';', otherwise the file is rejected.
                if (i >= t.Length || t[i++] != ';')
                    return false;
            }
            if (Intestazione == null)
                Intestazione = new IFCHeader();
            // A well-formed file with no DATA section still yields false.
            return haDati;
        }

        /// <summary>
        /// Salta spazi, a capo e commenti /* */.
        /// </summary>
        private static void Salta(string t, ref int i)
        {
            while (i < t.Length)
            {
                if (char.IsWhiteSpace(t[i]))
                    i++;
                else if (t[i] == '/' && i + 1 < t.Length && t[i + 1] == '*')
                {
                    int f = t.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = f < 0 ? t.Length : f + 2;
                }
                else
                    break;
            }
        }

        /// <summary>
        /// Letters, digits, '_' and '-' form a word, returned in upper case; "" means no word was
        /// there, which callers treat as an error.
        /// </summary>
        private static string Parola(string t, ref int i)
        {
            int j = i;
            while (i < t.Length && (char.IsLetterOrDigit(t[i]) || t[i] == '_' || t[i] == '-'))
                i++;
            return t.Substring(j, i - j).ToUpperInvariant();
        }

        /// <summary>
        /// A number is integral (long) unless it has a '.' or an exponent: "42" gives 42L and
        /// "1.5E-3" gives 0.0015; a lone "-" makes Parse throw, which Load catches.
        /// </summary>
        private static object Numero(string t, ref int i)
        {
            int j = i;
            while (i < t.Length && (char.IsDigit(t[i]) || "+-.Ee".IndexOf(t[i]) >= 0))
                i++;
            string s = t.Substring(j, i - j);
            if (s.IndexOf('.') < 0 && s.IndexOfAny(new[] { 'E', 'e' }) < 0)
                return long.Parse(s, CultureInfo.InvariantCulture);
            return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Un valore: lista, stringa, numero, enumerazione, riferimento, $, *, valore tipizzato.
        /// </summary>
        internal static object Valore(string t, ref int i)
        {
            Salta(t, ref i);
            char c = t[i];
            if (c == '(')
            {
                List<object> l = new List<object>();
                i++;
                while (true)
                {
                    Salta(t, ref i);
                    // "()" gives an empty list; items must be separated by ',' or the list must
                    // close.
                    if (t[i] == ')') { i++; return l; }
                    l.Add(Valore(t, ref i));
                    Salta(t, ref i);
                    if (t[i] == ',') i++;
                    else if (t[i] != ')') throw new FormatException("',' o ')' atteso a " + i);
                }
            }
            if (c == '\'')
            {
                StringBuilder sb = new StringBuilder();
                i++;
                while (true)
                {
                    // Two quotes in a row stand for one quote, so 'It''s' gives It's; line breaks
                    // inside a string are dropped before the escapes are decoded.
                    if (t[i] == '\'')
                    {
                        if (i + 1 < t.Length && t[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                        i++;
                        return Decodifica(sb.ToString());
                    }
                    if (t[i] != '\r' && t[i] != '\n')
                        sb.Append(t[i]);
                    i++;
                }
            }
            // A double-quoted (binary) value is returned as written, without decoding.
            if (c == '"')
            {
                int f = t.IndexOf('"', i + 1);
                string s = t.Substring(i + 1, f - i - 1);
                i = f + 1;
                return s;
            }
            // Both $ (unset) and * (derived) become null, which Testo shows as "".
            if (c == '$' || c == '*') { i++; return null; }
            if (c == '#') { i++; return new Rif { Id = (int)Convert.ToInt64(Numero(t, ref i)) }; }
            // A '.' followed by a non-digit starts an enumeration such as .T.; ".5" falls through
            // to Numero.
            if (c == '.' && i + 1 < t.Length && !char.IsDigit(t[i + 1]))
            {
                int f = t.IndexOf('.', i + 1);
                string s = t.Substring(i + 1, f - i - 1);
                i = f + 1;
                return new Enumerazione { Nome = s.Trim() };
            }
            if (char.IsDigit(c) || c == '-' || c == '+' || c == '.')
                return Numero(t, ref i);
            // A typed value, for example IFCLABEL('Muro') becomes Tipo "IFCLABEL" with Arg
            // ['Muro']; the cast expects its arguments in parentheses.
            string tipo = Parola(t, ref i);
            if (tipo == "")
                throw new FormatException("valore atteso a " + i);
            Salta(t, ref i);
            return new Tipizzato { Tipo = tipo, Arg = (List<object>)Valore(t, ref i) };
        }

        /// <summary>
        /// Decodifica le sequenze di escape delle stringhe ISO 10303-21: \\, \S\, \P?\, \X\hh, \X2\...\X0\, \X4\...\X0\.
        /// </summary>
        public static string Decodifica(string s)
        {
            if (s.IndexOf('\\') < 0)
                return s;
            StringBuilder sb = new StringBuilder();
            // The page starts as ISO-8859-1 and a \P?\ directive changes it for the \S\ sequences
            // that follow.
            Encoding pagina = Encoding.GetEncoding(28591);
            int i = 0;
            while (i < s.Length)
            {
                if (s[i] != '\\')
                    sb.Append(s[i++]);
                else if (string.CompareOrdinal(s, i, "\\\\", 0, 2) == 0)
                {
                    sb.Append('\\'); i += 2;
                }
                else if (string.CompareOrdinal(s, i, "\\S\\", 0, 3) == 0 && i + 3 < s.Length)
                {
                    // \S\ adds 128 to the next character and decodes that byte in the current
                    // page; \S\D gives byte 0xC4, which is Ä in ISO-8859-1.
                    sb.Append(pagina.GetString(new[] { (byte)(s[i + 3] + 128) })); i += 4;
                }
                else if (s.Length > i + 3 && s[i + 1] == 'P' && s[i + 3] == '\\' && s[i + 2] >= 'A' && s[i + 2] <= 'I')
                {
                    // \PA\ selects iso-8859-1, \PB\ iso-8859-2, and so on up to \PI\ for
                    // iso-8859-9.
                    pagina = Encoding.GetEncoding("iso-8859-" + (s[i + 2] - 'A' + 1)); i += 4;
                }
                else if (string.CompareOrdinal(s, i, "\\X\\", 0, 3) == 0 && i + 5 <= s.Length)
                {
                    // \X\hh uses hh directly as the character code, ignoring the page: \X\E9 gives
                    // é.
                    sb.Append((char)Convert.ToInt32(s.Substring(i + 3, 2), 16)); i += 5;
                }
                else if (string.CompareOrdinal(s, i, "\\X2\\", 0, 4) == 0 || string.CompareOrdinal(s, i, "\\X4\\", 0, 4) == 0)
                {
                    // \X2\ reads 4 hex digits per UTF-16 unit and \X4\ reads 8 per code point, up
                    // to \X0\ or the end of the text; \X2\00E8\X0\ gives è, and an incomplete
                    // trailing group is dropped.
                    int n = s[i + 2] == '2' ? 4 : 8;
                    int f = s.IndexOf("\\X0\\", i + 4, StringComparison.Ordinal);
                    if (f < 0) f = s.Length;
                    for (int j = i + 4; j + n <= f; j += n)
                    {
                        int cp = Convert.ToInt32(s.Substring(j, n), 16);
                        sb.Append(n == 4 ? ((char)cp).ToString() : char.ConvertFromUtf32(cp));
                    }
                    // Math.Min keeps i within the text when the \X0\ terminator is missing.
                    i = Math.Min(f + 4, s.Length);
                }
                else
                    sb.Append(s[i++]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Argument indexes follow IFC attribute order: for these relations, index 4 and 5 hold the
        /// related objects and the relating object, except containment, where 4 lists the elements
        /// and 5 is the structure.
        /// </summary>
        private void CostruisciRelazioni()
        {
            foreach (KeyValuePair<int, Entita> kv in entita)
            {
                List<object> a = kv.Value.Arg;
                switch (kv.Value.Tipo)
                {
                    case "IFCRELAGGREGATES":
                        foreach (int f in Riferimenti(Arg(a, 5)))
                        {
                            Aggiungi(aggregati, Id(Arg(a, 4)), f);
                            // A child named by more than one aggregation keeps whichever parent
                            // was seen last.
                            padre[f] = Id(Arg(a, 4));
                        }
                        break;
                    case "IFCRELCONTAINEDINSPATIALSTRUCTURE":
                        foreach (int f in Riferimenti(Arg(a, 4)))
                        {
                            Aggiungi(contenuti, Id(Arg(a, 5)), f);
                            contenitore[f] = Id(Arg(a, 5));
                        }
                        break;
                    case "IFCRELDEFINESBYPROPERTIES":
                        foreach (int f in Riferimenti(Arg(a, 4)))
                            Aggiungi(definizioni, f, Id(Arg(a, 5)));
                        break;
                    case "IFCRELDEFINESBYTYPE":
                        Entita tipo;
                        // The property sets listed at index 5 of the type object (HasPropertySets)
                        // are added to each occurrence of that type.
                        if (entita.TryGetValue(Id(Arg(a, 5)), out tipo))
                            foreach (int f in Riferimenti(Arg(a, 4)))
                                foreach (int p in Riferimenti(Arg(tipo.Arg, 5)))
                                    Aggiungi(definizioni, f, p);
                        break;
                    default:
                        // A product is recognised by more than six arguments, a string GlobalId
                        // first and an IfcLocalPlacement reference at index 5 (ObjectPlacement);
                        // only the first product seen for a placement is kept.
                        if (a.Count > 6 && Arg(a, 0) is string && Tipo(Id(Arg(a, 5))) == "IFCLOCALPLACEMENT" && !prodottoDiPosizione.ContainsKey(Id(Arg(a, 5))))
                            prodottoDiPosizione[Id(Arg(a, 5))] = kv.Key;
                        break;
                }
            }
            // Only the first IFCPROJECT found is used; without one, Struttura stays null and
            // Elementi and Piani stay empty.
            foreach (KeyValuePair<int, Entita> kv in entita)
                if (kv.Value.Tipo == "IFCPROJECT")
                {
                    Struttura = Nodo(kv.Key, false, new HashSet<int>());
                    break;
                }
        }

        /// <summary>
        /// Depth-first walk in which visti is shared by the whole walk, so each entity appears once
        /// even when several relations name it, and cycles stop.
        /// </summary>
        private NodoSpaziale Nodo(int id, bool elemento, HashSet<int> visti)
        {
            visti.Add(id);
            NodoSpaziale n = new NodoSpaziale { Item = Item(id) };
            // Once a node is reached through containment, elemento stays true for its aggregated
            // parts, so those parts are listed as elements as well.
            if (elemento)
            {
                elementi.Add(id);
                Elementi.Add(n.Item);
            }
            else if (n.Item.ifcType == "IfcBuildingStorey")
                Piani.Add(n.Item);
            List<int> figli;
            if (aggregati.TryGetValue(id, out figli))
                foreach (int f in figli)
                    if (!visti.Contains(f) && entita.ContainsKey(f))
                        n.Figli.Add(Nodo(f, elemento, visti));
            if (contenuti.TryGetValue(id, out figli))
                foreach (int f in figli)
                    if (!visti.Contains(f) && entita.ContainsKey(f))
                        n.Figli.Add(Nodo(f, true, visti));
            return n;
        }

        private IFCItem Item(int id)
        {
            IFCItem it;
            if (!items.TryGetValue(id, out it))
            {
                List<object> a = entita[id].Arg;
                // GlobalId is argument 0 and Name argument 2 (IfcRoot order); ifcTreeView is left
                // unset here.
                it = new IFCItem { instance = id, ifcType = NomeTipo(entita[id].Tipo), globalId = Testo(Arg(a, 0)), name = Testo(Arg(a, 2)) };
                items[id] = it;
            }
            return it;
        }

        /// <summary>
        /// Il nome IFC (es. IfcWallStandardCase) del tipo scritto in maiuscolo nel file.
        /// </summary>
        public static string NomeTipo(string tipo)
        {
            string n;
            if (nomiTipi.TryGetValue(tipo, out n))
                return n;
            // The fallback capitalises only the letter after "Ifc": "IFCWALLTYPE" gives
            // "IfcWalltype".
            if (tipo.StartsWith("IFC") && tipo.Length > 3)
                return "Ifc" + tipo.Substring(3, 1) + tipo.Substring(4).ToLowerInvariant();
            return tipo;
        }

        /// <summary>
        /// Attributi dell'IfcProject e dati dell'intestazione, una categoria ciascuno.
        /// </summary>
        public List<IFCProperty> ProprietaProgetto()
        {
            List<IFCProperty> l = new List<IFCProperty>();
            if (Struttura != null)
            {
                int id = Struttura.Item.instance;
                l.Add(Attributi(id));
                Entita ua;
                // Index 8 of IfcProject is UnitsInContext; the Units category is added only when
                // it points to an IFCUNITASSIGNMENT.
                if (entita.TryGetValue(Id(Arg(entita[id].Arg, 8)), out ua) && ua.Tipo == "IFCUNITASSIGNMENT")
                {
                    IFCProperty u = Nuova(id, "Units");
                    foreach (int r in Riferimenti(Arg(ua.Arg, 0)))
                    {
                        List<object> a = entita.ContainsKey(r) ? entita[r].Arg : new List<object>();
                        if (entita.ContainsKey(r) && entita[r].Tipo == "IFCSIUNIT")
                            u.values[Testo(Arg(a, 1))] = Testo(Arg(a, 2)) + Testo(Arg(a, 3));
                        else if (entita.ContainsKey(r) && entita[r].Tipo == "IFCCONVERSIONBASEDUNIT")
                            u.values[Testo(Arg(a, 1))] = Testo(Arg(a, 2));
                    }
                    l.Add(u);
                }
            }
            // The three header categories are always added; with no project, pid is 0 and g is "",
            // and since g is not null Nuova does not look up any record.
            IFCHeader h = Intestazione ?? new IFCHeader();
            string g = Struttura == null ? "" : Struttura.Item.globalId;
            int pid = Struttura == null ? 0 : Struttura.Item.instance;
            IFCProperty d = Nuova(pid, "FILE_DESCRIPTION", g);
            d.values["Description"] = string.Join(", ", h.Description);
            d.values["ImplementationLevel"] = h.ImplementationLevel;
            IFCProperty n = Nuova(pid, "FILE_NAME", g);
            n.values["Name"] = h.Name;
            n.values["TimeStamp"] = h.TimeStamp;
            n.values["Author"] = string.Join(", ", h.Author);
            n.values["Organization"] = string.Join(", ", h.Organization);
            n.values["PreprocessorVersion"] = h.PreprocessorVersion;
            n.values["OriginatingSystem"] = h.OriginatingSystem;
            n.values["Authorization"] = h.Authorization;
            IFCProperty s = Nuova(pid, "FILE_SCHEMA", g);
            s.values["Schema"] = string.Join(", ", h.Schema);
            l.Add(d); l.Add(n); l.Add(s);
            return l;
        }

        /// <summary>
        /// Caratteristiche dell'elemento: i suoi attributi, IfcObjectPlacement e ContainedInStructure.
        /// </summary>
        public List<IFCProperty> Caratteristiche(int instance)
        {
            // An unknown instance yields an empty list.
            List<IFCProperty> l = new List<IFCProperty>();
            if (!entita.ContainsKey(instance))
                return l;
            l.Add(Attributi(instance));
            IFCProperty p = Nuova(instance, "IfcObjectPlacement");
            Entita pos;
            int rel = 0;
            // The element's ObjectPlacement (argument 5) leads to its IfcLocalPlacement, whose
            // PlacementRelTo (argument 0) is mapped back to the product using it; rel stays 0 when
            // nothing matches, and Descrizione returns "" for an id with no record.
            if (entita.TryGetValue(Id(Arg(entita[instance].Arg, 5)), out pos) && pos.Tipo == "IFCLOCALPLACEMENT")
                prodottoDiPosizione.TryGetValue(Id(Arg(pos.Arg, 0)), out rel);
            p.values["PlacementRelTo"] = Descrizione(rel);
            l.Add(p);
            int c = 0, x = instance;
            HashSet<int> visti = new HashSet<int>();
            // The walk climbs aggregation parents until some node has a containing structure, so a
            // stair flight inside a stair contained in a storey reports the storey; c ends as 0 if
            // none is found.
            while (visti.Add(x) && !contenitore.TryGetValue(x, out c) && padre.TryGetValue(x, out x)) { }
            IFCProperty s = Nuova(instance, "ContainedInStructure");
            s.values["ContainedInStructure"] = Descrizione(c);
            l.Add(s);
            return l;
        }

        /// <summary>
        /// Un IFCProperty per ogni property set e ogni element quantity dell'elemento (anche del suo tipo).
        /// </summary>
        public List<IFCProperty> Proprieta(int instance)
        {
            List<IFCProperty> l = new List<IFCProperty>();
            List<int> defs;
            if (!entita.ContainsKey(instance) || !definizioni.TryGetValue(instance, out defs))
                return l;
            foreach (int d in defs)
            {
                Entita e;
                if (!entita.TryGetValue(d, out e) || (e.Tipo != "IFCPROPERTYSET" && e.Tipo != "IFCELEMENTQUANTITY"))
                    continue;
                string nome = Testo(Arg(e.Arg, 2));
                // Sets with the same name share one category, and the first value read for a key
                // is kept.
                IFCProperty p = l.Find(x => x.category == nome);
                if (p == null)
                    l.Add(p = Nuova(instance, nome));
                bool quantita = e.Tipo == "IFCELEMENTQUANTITY";
                // IfcPropertySet lists its properties at index 4 (HasProperties) and
                // IfcElementQuantity lists its quantities at index 5 (Quantities).
                foreach (int r in Riferimenti(Arg(e.Arg, quantita ? 5 : 4)))
                {
                    Entita v;
                    if (!entita.TryGetValue(r, out v) || v.Arg.Count < 3)
                        continue;
                    string chiave = Testo(Arg(v.Arg, 0));
                    // A single-value property holds its value at index 2 and a quantity at index
                    // 3, after Name, Description and Unit; list values are joined with ", ".
                    object val = Arg(v.Arg, quantita ? 3 : 2);
                    if (!p.values.ContainsKey(chiave))
                        p.values[chiave] = val is List<object> ? string.Join(", ", ((List<object>)val).ConvertAll(Testo)) : Testo(val);
                }
            }
            return l;
        }

        private IFCProperty Attributi(int id)
        {
            Entita e = entita[id];
            // Names follow attribute positions, and null skips OwnerHistory, ObjectPlacement and
            // Representation; index 7 is Tag for elements and LongName for spatial nodes.
            string[] nomi = e.Tipo == "IFCPROJECT" ? new[] { "GlobalId", null, "Name", "Description", null, "LongName", "Phase" }
                : new[] { "GlobalId", null, "Name", "Description", "ObjectType", null, null, elementi.Contains(id) ? "Tag" : "LongName" };
            IFCProperty p = Nuova(id, e.Tipo == "IFCPROJECT" ? "IfcProject" : Item(id).ifcType);
            for (int k = 0; k < nomi.Length; k++)
                if (nomi[k] != null)
                    p.values[nomi[k]] = Testo(Arg(e.Arg, k));
            return p;
        }

        private IFCProperty Nuova(int id, string categoria, string globalId = null)
        {
            // Without an explicit globalId, argument 0 of the record is used, so id must have a
            // record.
            return new IFCProperty { instance = id, category = categoria, globalId = globalId ?? Testo(Arg(entita[id].Arg, 0)) };
        }

        private string Descrizione(int id)
        {
            // Gives text like "IfcBuildingStorey | Piano 1", or "" when the id has no record.
            return entita.ContainsKey(id) ? NomeTipo(entita[id].Tipo) + " | " + Testo(Arg(entita[id].Arg, 2)) : "";
        }

        private string Tipo(int id)
        {
            Entita e;
            return entita.TryGetValue(id, out e) ? e.Tipo : "";
        }

        private static object Arg(List<object> a, int k)
        {
            // A missing list or a short record reads as null, the same as $.
            return a != null && k < a.Count ? a[k] : null;
        }

        private static int Id(object v)
        {
            // Anything other than a reference gives 0.
            Rif r = v as Rif;
            return r == null ? 0 : r.Id;
        }

        private static List<int> Riferimenti(object v)
        {
            List<int> l = new List<int>();
            List<object> lista = v as List<object>;
            if (lista != null)
                foreach (object o in lista)
                    if (o is Rif)
                        l.Add(((Rif)o).Id);
            return l;
        }

        private static void Aggiungi(Dictionary<int, List<int>> d, int k, int v)
        {
            List<int> l;
            if (!d.TryGetValue(k, out l))
                d[k] = l = new List<int>();
            l.Add(v);
        }

        /// <summary>
        /// Un valore come testo: numeri con la cultura invariante, .T./.F. come True/False, $ come "".
        /// </summary>
        private static string Testo(object v)
        {
            if (v == null)
                return "";
            if (v is string)
                return (string)v;
            if (v is double)
                return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is long)
                return ((long)v).ToString(CultureInfo.InvariantCulture);
            if (v is Rif)
                return "#" + ((Rif)v).Id;
            if (v is Enumerazione)
            {
                string n = ((Enumerazione)v).Nome;
                return n == "T" ? "True" : n == "F" ? "False" : n == "U" ? "Unknown" : n;
            }
            if (v is Tipizzato)
            {
                List<object> a = ((Tipizzato)v).Arg;
                // A typed value with one argument shows only that argument, so IFCLABEL('x') gives
                // "x"; other typed values and lists are shown parenthesised and comma-separated.
                return a.Count == 1 ? Testo(a[0]) : "(" + string.Join(", ", a.ConvertAll(Testo)) + ")";
            }
            return "(" + string.Join(", ", ((List<object>)v).ConvertAll(Testo)) + ")";
        }
    }
}
