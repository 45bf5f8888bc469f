/*
 * Root group owned by the Canvas control. It covers the control's client area at a 1:1 ratio and
 * reports the union of its children's boxes. It also turns any item's Invalidate into a repaint of
 * the control.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RALDEMEX.Ulysses5.Windows.UI.Canvas
{
    public class CanvasModel : Items.Container
    {
        Canvas m_canvas;

        public override RectangleF BoundingBox
        {
            get
            {
                // With no items the result is an empty rectangle, which fitToWidget treats as
                // nothing to fit. Otherwise the edges grow from the first item's box: (0,0,10,10)
                // and (-5,20,10,10) give (-5,0,15,30).
                RectangleF r = new RectangleF(0, 0, 0, 0);
                if ( 0 == Items.Count )
                    return r;

                r = Items[0].BoundingBox;
                foreach (ICanvasItem item in Items)
                {
                    RectangleF ir = item.BoundingBox;
                    if (ir.Left < r.Left) 
					{
						r.Width += (r.Left - ir.Left);
						r.X = ir.X;
					}

                    if (ir.Right > r.Right)
                        r.Width += (ir.Right - r.Right);

                    if (ir.Top < r.Top)
                    {
                        r.Height += (r.Top - ir.Top);
                        r.Y = ir.Y;
                    }

                    if (ir.Bottom > r.Bottom)
                        r.Height += (ir.Bottom - r.Bottom);
                }
                return r;
            }
        }

        public static RectangleF TransformRectangle(RectangleF r, Matrix transformation)
        {
            // Only two corners are mapped, so the result matches translation and scaling but not
            // rotation.
            PointF[] pts ={new PointF(r.Left, r.Top), 
                           new PointF(r.Right, r.Bottom)};
            transformation.TransformPoints(pts);
            return new RectangleF(pts[0].X, pts[0].Y,
                                  pts[1].X - pts[0].X, pts[1].Y - pts[0].Y);
        }

        public Canvas Canvas
        {
            get { return m_canvas; }
            set { m_canvas = value; }
        }

        public override void Invalidate()
        {
            if (null != m_canvas)
                m_canvas.Invalidate();
        }

        public CanvasModel(Canvas canvas) : base(null)
        {
            // m_canvas is set first so the Invalidate calls made by these setters reach the
            // control.
            m_canvas = canvas;
            Position = new PointF(0, 0);
            Size = new SizeF(m_canvas.ClientSize.Width, 
                             m_canvas.ClientSize.Height);
            CanvasSize = new SizeF(Size.Width, Size.Height);

       }
    }
}
