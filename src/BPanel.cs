/*
 * Panel that double-buffers its painting and repaints its whole area whenever it is resized.
 */
using System.Windows.Forms;

namespace HexViewer
{
    public class BPanel : Panel
    {
        public BPanel()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
