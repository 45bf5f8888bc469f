/*
 * Draws a component on the design canvas as a box holding its id and its type name: a Container of
 * a RectangleItem and two TextItems, at 1:1 scale. Moving it raises PositionChanged, changing its
 * id raises IdChanged, Delete raises Deleted, and a click selects it and raises ComponentSelected.
 * A link leaves from the middle of its right edge and arrives at the middle of its left edge, in
 * the coordinates the link paints with.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using RALDEMEX.Ulysses5.Windows.UI.Canvas;
using RALDEMEX.Ulysses5.Windows.UI.Canvas.Items;
using RALDEMEX.Ulysses5.Services.Components;

namespace RALDEMEX.Ulysses5.Services.Design.Designer.Impl
{
    public class ComponentCanvasItem : Container, IComponentCanvasItem
    {
        private RectangleItem m_box;
        private TextItem m_idText;
        private TextItem m_typeText;
        private object m_component;

        public event ComponentItemEventHandler PositionChanged;
        public event ComponentItemEventHandler Deleted;
        public event ComponentItemEventHandler IdChanged;
        public event ComponentItemEventHandler ComponentSelected;

        public ComponentCanvasItem(ICanvasItem parent) : base(parent)
        {
            Size = new SizeF(180, 40);
            CanvasSize = Size;
            m_box = new RectangleItem(this);
            m_box.Size = Size;
            m_box.BackgroundColour = Color.White;
            m_box.SelectedBackgroundColour = Color.LightSteelBlue;
            m_idText = new TextItem(this);
            m_idText.Position = new PointF(4, 3);
            m_idText.Size = new SizeF(Size.Width - 8, 17);
            m_typeText = new TextItem(this);
            m_typeText.Position = new PointF(4, 21);
            m_typeText.Size = new SizeF(Size.Width - 8, 17);
            m_typeText.FontSize = 8;
            Items.Add(m_box);
            Items.Add(m_idText);
            Items.Add(m_typeText);
        }

        public override PointF Position
        {
            get { return base.Position; }
            set
            {
                base.Position = value;
                if (null != PositionChanged)
                    PositionChanged(this, new ComponentItemEventArgs(this));
            }
        }

        public object Component
        {
            get { return m_component; }
            set { m_component = value; Refresh(); }
        }

        public string Id
        {
            get { return m_idText.Text; }
            set
            {
                m_idText.Text = value;
                if (null != IdChanged)
                    IdChanged(this, new ComponentItemEventArgs(this));
            }
        }

        /// <summary>
        /// Asks for the item's component to be removed: raises Deleted.
        /// </summary>
        public void Delete()
        {
            if (null != Deleted)
                Deleted(this, new ComponentItemEventArgs(this));
        }

        public void Refresh()
        {
            m_typeText.Text = null == m_component ? null : m_component.GetType().Name;
            Invalidate();
        }

        public override void Click(PointF mouseCoord)
        {
            Selected = true;
            if (null != ComponentSelected)
                ComponentSelected(this, new ComponentItemEventArgs(this));
        }

        public override void Paint(Canvas c, Graphics graphics, Matrix transformation)
        {
            m_box.Selected = Selected;
            base.Paint(c, graphics, transformation);
        }

        public PointF GetLinkEndPoint(ILinkItem link, Matrix transformation)
        {
            float x = link.StartComponent == this ? Position.X + Size.Width : Position.X;
            return new PointF(x, Position.Y + Size.Height / 2);
        }
    }

    /// <summary>
    /// The canvas item of a service component.
    /// </summary>
    public class ServiceCanvasItem : ComponentCanvasItem, IServiceCanvasItem
    {
        public ServiceCanvasItem(ICanvasItem parent) : base(parent) { }

        public IServiceComponent ServiceInstance
        {
            get { return Component as IServiceComponent; }
            set { Component = value; }
        }
    }
}
