/*
 * Checks two helpers: RoutineFormule, which puts token values into a formula template and
 * evaluates the result, and Routine.getPianoFromCaratteristiche, which finds a storey name from
 * IFC property groups. The formula tests run composition and then evaluation, including under an
 * Italian culture and with input that cannot be computed. The storey tests build groups with a
 * small helper and check which group takes precedence.
 */
using System.Collections.Generic;
using System.Globalization;
using JalvoTra;
using Xunit;

namespace JalvoTra.Tests
{
    public class RoutineTests
    {
        [Fact]
        public void FormulaComposedWithTokenValuesIsComputed()
        {
            var valori = new List<KeyValuePair<string, object>>
            {
                new KeyValuePair<string, object>("$Qto.Length$", "3.5"),
                new KeyValuePair<string, object>("$Qto.Height$", "2"),
            };
            string formula = RoutineFormule.componiFormula("$Qto.Length$*$Qto.Height$+1", valori);
            Assert.Equal("3.5*2+1", formula);
            // 3.5*2+1 is 8, and the expected text is built from a float so it follows the current
            // culture's formatting.
            Assert.Equal(8f.ToString(), RoutineFormule.valutaFormula(formula));

            // a number handed as a number, where the decimal separator is a comma
            CultureInfo cultura = CultureInfo.CurrentCulture;
            // Under it-IT a decimal is written with a comma, so a double 3.5 passed as a number
            // must still give a formula that evaluates to "8".
            CultureInfo.CurrentCulture = new CultureInfo("it-IT");
            try
            {
                valori[0] = new KeyValuePair<string, object>("$Qto.Length$", 3.5);
                Assert.Equal("8", RoutineFormule.valutaFormula(RoutineFormule.componiFormula("$Qto.Length$*$Qto.Height$+1", valori)));
            }
            finally
            {
                // The culture is restored in finally so that a failed assertion does not leave
                // it-IT set for other tests.
                CultureInfo.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void FormulaThatCannotBeComputedGivesErr()
        {
            // A token with no value and a quoted text are both expected to give "Err".
            Assert.Equal("Err", RoutineFormule.valutaFormula("$Qto.Manca$*2"));
            Assert.Equal("Err", RoutineFormule.valutaFormula("'testo'"));
        }

        [Fact]
        public void EmptyFormulaGivesBlank()
        {
            Assert.Equal("", RoutineFormule.componiFormula(null, new List<KeyValuePair<string, object>>()));
            // A null template composes to "", but an empty formula evaluates to a single space.
            Assert.Equal(" ", RoutineFormule.valutaFormula(""));
        }

        /// <summary>
        /// Builds one property group of the given category holding one key and value.
        /// </summary>
        private static IFCProperty Gruppo(string categoria, string chiave, string valore)
        {
            var p = new IFCProperty { category = categoria };
            p.values[chiave] = valore;
            return p;
        }

        [Fact]
        public void StoreyFoundThroughObjectPlacement()
        {
            var caratteristiche = new List<IFCProperty>
            {
                Gruppo("IfcObjectPlacement", "PlacementRelTo", "IfcBuildingStorey | Piano terra"),
                Gruppo("ContainedInStructure", "ContainedInStructure", "IfcBuildingStorey | Primo piano"),
            };
            // Placement to a storey takes precedence over containment, and only the name after
            // "IfcBuildingStorey | " is expected back.
            Assert.Equal("Piano terra", Routine.getPianoFromCaratteristiche(caratteristiche));
        }

        [Fact]
        public void StoreyFoundThroughContainedInStructure()
        {
            var caratteristiche = new List<IFCProperty>
            {
                Gruppo("IfcObjectPlacement", "PlacementRelTo", "IfcWall | Muro 1"),
                Gruppo("ContainedInStructure", "ContainedInStructure", "IfcBuildingStorey | Primo piano"),
            };
            Assert.Equal("Primo piano", Routine.getPianoFromCaratteristiche(caratteristiche));
            caratteristiche[1].values["ContainedInStructure"] = "IfcBuilding | Edificio";
            // Containment in a building rather than a storey gives "".
            Assert.Equal("", Routine.getPianoFromCaratteristiche(caratteristiche));
            // without the containment, and without the placement either
            caratteristiche.RemoveAt(1);
            Assert.Equal("", Routine.getPianoFromCaratteristiche(caratteristiche));
            Assert.Equal("", Routine.getPianoFromCaratteristiche(new List<IFCProperty>()));
        }
    }
}
