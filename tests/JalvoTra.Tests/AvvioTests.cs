/*
 * Starts the main window with no model and checks the ribbon, the two grids' data sources and the
 * dock panel. It then answers the About box, which must show the current version, and finally the
 * Esci command, after which the window must be closed or hidden.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using Xunit;

namespace JalvoTra.Tests
{
    public class AvvioTests
    {
        [Fact]
        public void MainWindowStartsWithRibbonPanelsAndGrids()
        {
            MainForm form = Ambiente.Avvia();
            RibbonControl ribbon = Ambiente.Campo<RibbonControl>(form, "ribbonControl");
            Assert.True(ribbon.Pages.Count >= 2);
            Assert.True(ribbon.Visible);
            Assert.NotNull(Ambiente.Campo<GridControl>(form, "gridControlEF5").DataSource);
            Assert.NotNull(Ambiente.Campo<GridControl>(form, "gridControlELX").DataSource);
            Assert.True(Ambiente.Campo<DevExpress.XtraBars.Docking.DockPanel>(form, "dockPanel1").Visible);

            bool about = false;
            // Registered before the click, because the About box is modal; the label check runs
            // before the box is closed.
            Ambiente.Rispondi(f => f is AboutBox, f => { about = f.Controls.OfType<Label>().Any(l => l.Text.Contains(Settaggi.cVersioneAttuale)); f.Close(); });
            Ambiente.Campo<BarButtonItem>(form, "barButtonItemAbout").PerformClick();
            Assert.True(about);

            Ambiente.Chiama(form, "backstageViewButtonItemEsci_ItemClick", null, null);
            // Either result counts, since disposing and hiding both remove the window.
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
