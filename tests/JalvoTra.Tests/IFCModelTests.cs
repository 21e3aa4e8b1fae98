/*
 * Tests IFCModel directly, without a form. Load is run on files it must refuse, on a small
 * hand-written STEP file that exercises the value parser, and on the sample modello.ifc in the
 * test output folder. After a successful Load, Proprieta and Caratteristiche take an element's
 * instance number and return entries by category, each with a values dictionary of strings.
 */
using System.IO;
using System.Linq;
using JalvoTra;
using Xunit;

namespace JalvoTra.Tests
{
    public class IFCModelTests
    {
        private static string Modello => Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "data", "modello.ifc");

        private static string Scrivi(string testo)
        {
            // Writes the text to a new temporary file and returns its path for Load.
            string f = Path.GetTempFileName();
            File.WriteAllText(f, testo);
            return f;
        }

        [Fact]
        public void FileThatIsNotIfcIsRefused()
        {
            var m = new IFCModel();
            Assert.False(m.Load(Scrivi("questo non e' un file IFC\n")));
            // A header with no DATA section is refused just like plain text and a missing file.
            Assert.False(m.Load(Scrivi("ISO-10303-21;\nHEADER;\nFILE_SCHEMA(('IFC2X3'));\nENDSEC;\nEND-ISO-10303-21;\n")));
            Assert.False(m.Load(Path.Combine(Path.GetTempPath(), "manca.ifc")));
            // The same IFCModel after three refused loads still has Model 0.
            Assert.Equal(0, m.Model);
        }

        [Fact]
        public void TypedValuesEscapesAndNestedListsAreRead()
        {
            // The entity lines cover a space after "=", a comment between entities, a value split
            // over two lines, typed values, an exponent, nested lists and an unset value $. Entity
            // #9 attaches property set #8 to the wall #1.
            string f = Scrivi("ISO-10303-21;\nHEADER;\nFILE_NAME('n\\X2\\00E8\\X0\\',$,(''),(''),'','','');\nENDSEC;\nDATA;\n" +
                "#1= IFCWALL('1vkgILPkzaArLrcY3PKuNS',$,'Muro',$,$,$,$,$);\n/* commento */\n" +
                "#2=IFCPROPERTYSINGLEVALUE('L',$,IFCLENGTHMEASURE(3.5),$);\n" +
                "#3= IFCPROPERTYSINGLEVALUE('T',$,\n IFCLABEL('l''a \\X2\\00E8\\X0\\ \\\\ \\S\\h \\X\\E0'),$);\n" +
                "#4= IFCPROPERTYSINGLEVALUE('B',$,IFCBOOLEAN(.F.),$);\n" +
                "#5= IFCPROPERTYSINGLEVALUE('R',$,IFCREAL(1.5E-2),$);\n" +
                "#6= IFCPROPERTYLISTVALUE('P',$,((1.,2.),(3.,4.5)),$);\n" +
                "#7= IFCPROPERTYSINGLEVALUE('V',$,$,$);\n" +
                "#8= IFCPROPERTYSET('0YvctVUKr0kugbFTf53O9L',$,'Dati',$,(#2,#3,#4,#5,#6,#7));\n" +
                "#9= IFCRELDEFINESBYPROPERTIES('1YvctVUKr0kugbFTf53O9L',$,$,$,(#1),#8);\nENDSEC;\nEND-ISO-10303-21;\n");
            var m = new IFCModel();
            Assert.True(m.Load(f));
            Assert.NotEqual(0, m.Model);
            Assert.Equal("n\u00e8", m.Intestazione.Name);
            // 1 is the wall's instance number, from #1.
            var v = m.Proprieta(1).Single(p => p.category == "Dati").values;
            Assert.Equal("3.5", v["L"]);
            // A doubled quote becomes one quote, a doubled backslash one backslash, and each
            // escape becomes the accented letter shown.
            Assert.Equal("l'a \u00e8 \\ \u00e8 \u00e0", v["T"]);
            Assert.Equal("False", v["B"]);
            // The exponent form 1.5E-2 is printed as 0.015, and .F. as False.
            Assert.Equal("0.015", v["R"]);
            // Numbers written with a trailing dot print without it, and inner lists keep their
            // parentheses.
            Assert.Equal("(1, 2), (3, 4.5)", v["P"]);
            // An unset value $ reads as an empty string.
            Assert.Equal("", v["V"]);
        }

        [Fact]
        public void ModelShowsElementsStoreysAndProperties()
        {
            var m = new IFCModel();
            int caricato = 0;
            // Counts Caricato raisings; one successful Load raises it once.
            m.Caricato += (s, e) => caricato++;
            Assert.True(m.Load(Modello));
            Assert.Equal(1, caricato);
            Assert.Equal(new[] { "Piano terra", "Primo piano" }, m.Piani.Select(p => p.name));
            Assert.Equal(8, m.Elementi.Count);
            Assert.Equal(3, m.Elementi.Count(e => e.ifcType == "IfcWallStandardCase"));
            Assert.Equal(new[] { "IfcDoor", "IfcSlab", "IfcWall", "IfcWallStandardCase", "IfcWindow" },
                m.Elementi.Select(e => e.ifcType).Distinct().OrderBy(t => t));
            Assert.All(m.Elementi, e => Assert.Equal(22, e.globalId.Length));

            IFCItem muro = m.Elementi.Single(e => e.name == "Muro Nord");
            var pr = m.Proprieta(muro.instance);
            Assert.Equal("5", pr.Single(p => p.category == "Qto_WallBaseQuantities").values["Length"]);
            Assert.Equal("0.3", pr.Single(p => p.category == "Qto_WallBaseQuantities").values["Width"]);
            Assert.Equal("True", pr.Single(p => p.category == "Pset_WallCommon").values["IsExternal"]);
            Assert.Equal("Muro d'angolo \u00e8 portante", pr.Single(p => p.category == "Dati").values["Descrizione"]);
            var ca = m.Caratteristiche(muro.instance);
            Assert.Equal("W-01", ca.Single(p => p.category == "IfcWallStandardCase").values["Tag"]);
            // Every entry of both lists carries the element's own GlobalId.
            Assert.All(ca.Concat(pr), p => Assert.Equal(muro.globalId, p.globalId));
            Assert.Equal("Piano terra", Routine.getPianoFromCaratteristiche(ca));

            IFCItem finestra = m.Elementi.Single(e => e.ifcType == "IfcWindow");
            // The window's second characteristics entry names the element it is placed relative
            // to, as type and name joined by " | ".
            Assert.Equal("IfcWallStandardCase | Muro Nord", m.Caratteristiche(finestra.instance)[1].values["PlacementRelTo"]);
            Assert.Equal("Piano terra", Routine.getPianoFromCaratteristiche(m.Caratteristiche(finestra.instance)));
            Assert.Equal("Primo piano", Routine.getPianoFromCaratteristiche(m.Caratteristiche(m.Elementi.Single(e => e.name == "Muro Primo").instance)));
        }
    }
}
