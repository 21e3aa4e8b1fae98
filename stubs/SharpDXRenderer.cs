/*
 * Stand-in for the Direct3D (SharpDX) renderer of the 3D panel, which this machine can't run.
 * It keeps the view's state (faces, wireframes, zoom, rotation, 2D) and paints the panel in
 * MainForm.panelColor with a line that tells that state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvoTra
{
    public class SharpDXRenderer : IIFCRenderer
    {
        private readonly IFCModel _model;
        private readonly Panel _panel;

        public IIFCViewer Viewer { get; set; }
        public bool ShowFaces { get => _faces; set { _faces = value; Redraw(); } }
        public bool ShowWireframes { get => _wireframes; set { _wireframes = value; Redraw(); } }
        public float Rotazione { get; private set; }
        public float Ingrandimento { get; private set; } = 1f;
        public bool Vista2D { get; private set; }

        private bool _faces = true;
        private bool _wireframes = true;

        public SharpDXRenderer(IFCModel model, Panel panel)
        {
            _model = model;
            _panel = panel;
            _panel.Paint += Disegna;
            _model.Caricato += (s, e) => Reset();
        }

        public void Reset()
        {
            Rotazione = 0f;
            Ingrandimento = 1f;
            Vista2D = false;
            Redraw();
        }

        public void Rotate(float gradi)
        {
            Rotazione = (Rotazione + gradi) % 360f;
            Redraw();
        }

        public void Zoom(float fattore)
        {
            Ingrandimento = Math.Max(0.1f, Ingrandimento + fattore);
            Redraw();
        }

        public void view2D()
        {
            Vista2D = true;
            Redraw();
        }

        public void Redraw()
        {
            if (!_panel.IsDisposed)
                _panel.Invalidate();
        }

        private void Disegna(object sender, PaintEventArgs e)
        {
            SharpDX.Color c = MainForm.panelColor;
            Color sfondo = Color.FromArgb(c.A, c.R, c.G, c.B);
            e.Graphics.Clear(sfondo);
            int visibili = Viewer == null || Viewer.dataTable == null ? 0 : Viewer.dataTable.Select("visible = true").Length;
            string stato = string.Format("Elementi visibili: {0}  Facce: {1}  Spigoli: {2}  Zoom: {3:0.0}  Rotazione: {4}°{5}",
                visibili, _faces ? "sì" : "no", _wireframes ? "sì" : "no", Ingrandimento, Rotazione, Vista2D ? "  2D" : "");
            using (Brush pennello = new SolidBrush(sfondo.GetBrightness() > 0.5f ? Color.Black : Color.White))
                e.Graphics.DrawString(stato, _panel.Font, pennello, 8, 8);
        }

        public void Dispose()
        {
            _panel.Paint -= Disegna;
        }
    }
}
