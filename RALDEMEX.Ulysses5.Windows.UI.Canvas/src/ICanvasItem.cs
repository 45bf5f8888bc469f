/*
 * Contract that every drawable shares with Canvas and Container: a position and box in parent
 * coordinates, painting with a supplied matrix, mouse notifications in parent coordinates, and
 * Invalidate to request a redraw.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RALDEMEX.Ulysses5.Windows.UI.Canvas
{
    public interface ICanvasItem
    {
        PointF Position
        {
            get;
            set;
        }
        RectangleF BoundingBox { get; }
        string Name
        {
            get;
            set;
        }
        void Paint(Canvas c, Graphics graphics, Matrix transformation);
        bool Selected
        {
            get;
            set;
        }
        void Enter(PointF mouseCoord);
        void Leave(PointF mouseCoord);
        void Click(PointF mouseCoord);
        void DoubleClick(PointF mouseCoord);
        void Invalidate();
    }
}
