/*
 * Groups child items into a nested drawing with its own inner coordinate space, scaled by the
 * ratio of CanvasSize to Size. Paint clips to the group's box and draws the children in list order
 * with a composed matrix. Hit testing walks the list backwards, so the last-drawn child wins.
 * Enter, Leave, Click and DoubleClick convert the point to inner coordinates and pass it to the
 * child under it. Geometry changes bubble Invalidate up the parent chain until something redraws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RALDEMEX.Ulysses5.Windows.UI.Canvas.Items
{
    public class Container : ICanvasItem
    {
        /// <summary>
        /// Children in draw order: Paint draws index 0 first, so later items appear on top, and
        /// ItemAtPos finds them first because it scans from the end.
        /// </summary>
        IList<ICanvasItem> m_items = new List<ICanvasItem>() ;
        PointF m_position = new PointF(0,0);
        /// <summary>
        /// Size is the extent the group takes up in its parent. ParentToLocal scales a parent
        /// point by CanvasSize divided by Size, so a CanvasSize width of 200 over a Size width of
        /// 100 gives 2; Paint and LocalToParent use the reverse ratio.
        /// </summary>
        SizeF m_size = new SizeF(100, 100);
        SizeF m_canvasSize;
        /// <summary>
        /// Child last sent Enter, kept so it can be sent Leave when the pointer moves to another
        /// child or out of the group.
        /// </summary>
        ICanvasItem m_hovered = null;
        string m_name ;
        bool m_selected;
        ICanvasItem m_parent;

        public IList<ICanvasItem> Items
        {
            get { return m_items; }
        }
        public virtual PointF Position
        {
            get
            {
                return m_position;
            }
            set
            {
                m_position = value;
                // Each geometry change asks the parent chain for a redraw; at the root CanvasModel
                // this reaches the control.
                Invalidate();
            }
        }
        public SizeF Size
        {
            get { return m_size; }
            set { m_size = value; Invalidate(); }
        }
        public SizeF CanvasSize
        {
            get { return m_canvasSize; }
            set { m_canvasSize = value; Invalidate(); }
        }
        public virtual RectangleF BoundingBox
        {
            get 
            {
                return new RectangleF(Position, Size);
            }
        }
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// Builds a matrix from Position and the CanvasSize-to-Size ratio and applies it to one
        /// point; a zero Size width or height leaves that axis unscaled instead of dividing by
        /// zero.
        /// </summary>
        public PointF ParentToLocal( PointF coord )
        {
            float scalex = 1;
            if ((0.0f) != Size.Width)
                scalex = CanvasSize.Width / Size.Width;

            float scaley = 1;
            if ((0.0f) != Size.Height)
                scaley = CanvasSize.Height / Size.Height;


            Matrix matr = new Matrix();
            matr.Translate(-Position.X, -Position.Y);
            matr.Scale(scalex, scaley, MatrixOrder.Append);

            PointF[] pts = { new PointF(coord.X, coord.Y) };
            matr.TransformPoints(pts);
            return pts[0];
        }
        /// <summary>
        /// Uses the reverse ratio, Size over CanvasSize; a zero CanvasSize axis again falls back to
        /// 1.
        /// </summary>
        public PointF LocalToParent(PointF coord)
        {
            float scalex = 1;
            if ((0.0f) != CanvasSize.Width)
                scalex = Size.Width / CanvasSize.Width;

            float scaley = 1;
            if ((0.0f) != CanvasSize.Height)
                scaley = Size.Height / CanvasSize.Height;

            Matrix matr = new Matrix();
            matr.Translate(Position.X, Position.Y);
            matr.Scale(scalex, scaley);

            PointF[] pts = { new PointF(coord.X, coord.Y) };
            matr.TransformPoints(pts);
            return pts[0];
        }


        public virtual void Paint(Canvas c, System.Drawing.Graphics graphics, Matrix transformation)
        {
            float scalex = 1;
            if ((0.0f) != CanvasSize.Width)
                scalex = Size.Width / CanvasSize.Width;

            float scaley = 1;
            if ((0.0f) != CanvasSize.Height)
                scaley = Size.Height / CanvasSize.Height;

            // Cloning leaves the caller's matrix untouched for its remaining items. The scale and
            // translation are prepended, so they act on child coordinates before the parent's
            // transformation.
            Matrix matr = transformation.Clone();
            matr.Translate(Position.X, Position.Y);
            matr.Scale(scalex, scaley);

            // The clip is the group's BoundingBox mapped through the parent's matrix rather than
            // matr, because that box is in parent coordinates. The previous clip is restored so
            // later siblings are not confined to this group.
            Region oldRegion = graphics.Clip;

            using (Region box = new Region(CanvasModel.TransformRectangle(BoundingBox,
                                   transformation)))
                graphics.IntersectClip(box);

            foreach (ICanvasItem item in Items)
            {
                item.Paint(c, graphics, matr);
            }
            graphics.Clip = oldRegion;
            oldRegion.Dispose();
            matr.Dispose();
        }
        public bool Selected
        {
            get { return m_selected; }
            set { m_selected = value; }
        }
        
        public Container(ICanvasItem parent)
        {
            m_parent = parent;
        }

        public virtual ICanvasItem ItemAtPos(PointF pos)
        {
            // Edges are half-open: a 50x30 child at (0,0) contains (0,0) and (49,29) but not
            // (50,10). pos must already be in the children's coordinate space, and null means no
            // child was hit.
            for (int i = Items.Count - 1; i >= 0; --i)
            {
                ICanvasItem item = Items[i];
                RectangleF bounds = item.BoundingBox;
                if ((bounds.Left <= pos.X) &&
                    (bounds.Right > pos.X) &&
                    (bounds.Top <= pos.Y) &&
                    (bounds.Bottom > pos.Y))
                {
                    return item;
                }
            }
            return null;
        }

        public virtual void Enter(PointF mouseCoord)
        {
            // Finds the child under the point in inner coordinates, and sends Leave then Enter
            // only when that child changes.
            PointF pt = ParentToLocal(mouseCoord);
            ICanvasItem item = ItemAtPos(pt);
            if (item != m_hovered)
            {
                if (m_hovered != null)
                    m_hovered.Leave(pt);
                m_hovered = item;
                if (null != m_hovered)
                    m_hovered.Enter(pt);
            }
        }

        public virtual void Leave(PointF mouseCoord)
        {
            // Passes the leave on to the hovered child and forgets it, so the next Enter starts
            // fresh.
            PointF pt = ParentToLocal(mouseCoord);
            if (null != m_hovered)
                m_hovered.Leave(pt);
            m_hovered = null;
        }

        public virtual void Click(PointF mouseCoord)
        {
            // A click outside every child is dropped silently; a nested Container repeats the
            // mapping one level down.
            PointF pt = ParentToLocal(mouseCoord);
            ICanvasItem item = ItemAtPos(pt);
            if (null != item)
                item.Click(pt);
        }

        public virtual void DoubleClick(PointF mouseCoord)
        {
            PointF pt = ParentToLocal(mouseCoord);
            ICanvasItem item = ItemAtPos(pt);
            if (null != item)
                item.DoubleClick(pt);
        }

        public virtual void Invalidate()
        {
            // With no parent the chain ends without effect; CanvasModel overrides this to repaint
            // the control.
            if (null != m_parent)
                m_parent.Invalidate();
        }

        public ICanvasItem this[string name]
        {
            get
            {
                // A linear, case-sensitive match on Name; the first match wins and a missing name
                // returns null.
                foreach (ICanvasItem item in Items)
                {
                    if (String.Equals(item.Name, name))
                        return item;
                }
                return null;
            }
            set
            {
                // Replaces any item with that name, but the new item is appended. It therefore
                // moves to the end of the draw order and is painted on top, and its Name is then
                // overwritten with the key.
                ICanvasItem item = this[name];
                if (null != item)
                    Items.Remove(item);
                m_items.Add(value);
                value.Name = name;
            }
        }

        public ICanvasItem this[int index]
        {
            // Positional access on the list: setting keeps the draw order, and an index outside 0
            // to Count-1 throws from the list.
            get { return m_items[index]; }
            set { m_items[index] = value; }
        }
    }
}
