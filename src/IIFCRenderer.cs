/*
 * What the main form asks of the 3D panel.
 */
using System;

namespace JalvoTra
{
    public interface IIFCRenderer : IDisposable
    {
        IIFCViewer Viewer { get; set; }
        bool ShowFaces { get; set; }
        bool ShowWireframes { get; set; }

        void Reset();
        void Rotate(float gradi);
        void Zoom(float fattore);
        void view2D();
        void Redraw();
    }
}
