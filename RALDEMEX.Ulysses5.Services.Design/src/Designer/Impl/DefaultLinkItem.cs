/*
 * Draws a link between two component canvas items as a straight black line and otherwise acts as
 * an inert canvas item: it has no position, an empty bounding box and no selection, and it ignores
 * mouse events. Both end components must be set before anything is drawn, and each paint asks them
 * for their end point for this link.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using RALDEMEX.Ulysses5.Windows.UI.Canvas;

namespace RALDEMEX.Ulysses5.Services.Design.Designer.Impl
{
    /// <summary>
    /// Default implementation of ILinkItem. paints a straight line between the link end points of the components.
    /// </summary>
    public class DefaultLinkItem : ILinkItem
    {
        private string m_name;
        private ICanvasItem m_parent;
        private IComponentCanvasItem m_startComponent;
        private IComponentCanvasItem m_endComponent;

        public DefaultLinkItem(ICanvasItem parent)
        {
            m_parent = parent;
        }

        #region ICanvasItem Members

        public PointF Position
        {
            // Position is fixed at the origin and assignments are discarded, because the line is
            // placed entirely by its end components.
            get { return new PointF(0f, 0f); }
            set { } 
        }

        public RectangleF BoundingBox
        {
            get { return new RectangleF(0, 0, 0, 0); }
        }

        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        public void Paint(Canvas c, Graphics graphics, Matrix transformation)
        {
            // Nothing is drawn while either end is unset.
            if (null != m_startComponent && null != m_endComponent)
            {
                PointF startC = m_startComponent.GetLinkEndPoint(this, transformation);
                PointF endC = m_endComponent.GetLinkEndPoint(this, transformation);
                PointF[] points = { startC, endC };
                // Both end points are passed through the transformation matrix and truncated to
                // whole pixels before the line is drawn.
                transformation.TransformPoints(points);
                Point sc = new Point((int)points[0].X, (int)points[0].Y);
                Point ec = new Point((int)points[1].X, (int)points[1].Y);
                graphics.DrawLine(Pens.Black, sc, ec);
            }

        }

        public bool Selected { get { return false; } set { } }
        public void Enter(PointF mouseCoord) { }
        public void Leave(PointF mouseCoord) { }
        public void Click(PointF mouseCoord) { }
        public void DoubleClick(PointF mouseCoord) { }

        public void Invalidate()
        {
            // Redraw requests are forwarded to the parent item; when there is no parent, they are
            // dropped.
            if( null != m_parent)
                m_parent.Invalidate();
        }

        #endregion

        #region ILinkItem Members

        public IComponentCanvasItem StartComponent
        {
            get
            {
                return m_startComponent;
            }
            set
            {
                m_startComponent = value;
            }
        }

        public IComponentCanvasItem EndComponent
        {
            get
            {
                return m_endComponent;
            }
            set
            {
                m_endComponent = value;
            }
        }

        #endregion
    }
}
