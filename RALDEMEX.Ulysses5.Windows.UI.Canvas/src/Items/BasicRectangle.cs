/*
 * Leaf shapes that share one rectangular geometry and three colour schemes. The abstract base
 * stores position, size and styles, tracks hover through Enter and Leave and selection through
 * Selected, and passes redraw requests to its parent. Each subclass's Paint calls SetupForPaint to
 * get a brush, a pen and the device-space rectangle for the current state, then draws text, an
 * image, an ellipse or a rectangle with them. Click and DoubleClick do nothing unless a subclass
 * overrides them.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RALDEMEX.Ulysses5.Windows.UI.Canvas.Items
{
    public abstract class BasicRectangle : ICanvasItem
    {
        private PointF m_position = new PointF(0, 0);
        private SizeF m_size = new SizeF(50, 30);
        private Color m_colour = Color.Black;
        private Color m_backgroundColour = Color.LightGray;
        private float m_borderWidth = 1;
        private Color m_selectedColour = Color.Black;
        private Color m_selectedBackgroundColour = Color.DarkBlue;
        private float m_selectedBorderWidth = 1;
        private Color m_hoverColour = Color.Red;
        private Color m_hoverBackgroundColour = Color.AliceBlue;
        private float m_hoverBorderWidth = 1f;
        string m_name;
        bool m_selected;
        /// <summary>
        /// Set only by Enter and Leave; Selected takes priority over it when colours are chosen.
        /// </summary>
        bool m_hover = false;
        ICanvasItem m_parent;

        public BasicRectangle(ICanvasItem parent)
        {
            m_parent = parent;
        }

        public abstract void Paint(Canvas c, Graphics graphics, Matrix transformation );
        
        public PointF Position
        {
            get
            {
                return m_position;
            }
            set
            {
                m_position = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Unlike Position, changing Size or any colour or width does not call Invalidate, so the
        /// change shows at the next repaint.
        /// </summary>
        public SizeF Size
        {
            get { return m_size; }
            set { m_size = value; }
        }
        public Color Colour
        {
            get { return m_colour; }
            set { m_colour = value; }
        }
        public Color BackgroundColour
        {
            get { return m_backgroundColour; }
            set { m_backgroundColour = value; }
        }
        public float BorderWidth
        {
            get { return m_borderWidth; }
            set { m_borderWidth = value; }
        }
        public Color SelectedColour
        {
            get { return m_selectedColour; }
            set { m_selectedColour = value; }
        }
        public Color SelectedBackgroundColour
        {
            get { return m_selectedBackgroundColour; }
            set { m_selectedBackgroundColour = value; }
        }
        public float SelectedBorderWidth
        {
            get { return m_selectedBorderWidth; }
            set { m_selectedBorderWidth = value; }
        }
        public Color HoverColour
        {
            get { return m_hoverColour; }
            set { m_hoverColour = value; }
        }
        public Color HoverBackgroundColour
        {
            get { return m_hoverBackgroundColour; }
            set { m_hoverBackgroundColour = value; }
        }
        public float HoverBorderWidth
        {
            get { return m_hoverBorderWidth; }
            set { m_hoverBorderWidth = value; }
        }
        public RectangleF BoundingBox
        {
            // Untransformed box in parent coordinates; Container.ItemAtPos hit-tests against it.
            get 
            {
                RectangleF rect = new RectangleF(Position, Size);
                return rect;
            }
        }
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        public bool Selected
        {
            get { return m_selected; }
            set { m_selected = value; }
        }
        /// <summary>
        /// The pointer position is ignored: only the flag changes, and the redraw then picks the
        /// hover colours.
        /// </summary>
        public void Enter(PointF mouseCoord)
        {
            m_hover = true;
            Invalidate();
        }

        public void Leave(PointF mouseCoord)
        {
            m_hover = false;
            Invalidate();
        }
        public virtual void Click(PointF mouseCoord)
        {
        }

        public virtual void DoubleClick(PointF mouseCoord)
        {
        }

        public void Invalidate()
        {
            if (null != m_parent)
                m_parent.Invalidate();
        }

        /// <summary>
        /// Picks the selected styles first, then hover, then normal, and maps the two corners
        /// through the transformation, truncating to whole pixels. With Position (10,20), Size
        /// 50x30 and a scale of 2, the rectangle is (20,40,100,60).
        /// </summary>
        protected void SetupForPaint(Matrix transformation, out Brush b, out Pen p, out Rectangle r)
        {
            b = null;
            p = null;
            if (Selected)
            {
                b = new SolidBrush(SelectedBackgroundColour);
                p = new Pen(SelectedColour, SelectedBorderWidth);
            }
            else if (m_hover)
            {
                b = new SolidBrush(HoverBackgroundColour);
                p = new Pen(HoverColour, HoverBorderWidth);
            }
            else
            {
                b = new SolidBrush(BackgroundColour);
                p = new Pen(Colour, BorderWidth);
            }

            PointF[] pts = {Position, Position + Size};
            transformation.TransformPoints(pts);
            int width = (int)(pts[1].X - pts[0].X);
            int height = (int)(pts[1].Y - pts[0].Y);
            r = new Rectangle((int)pts[0].X, (int)pts[0].Y,
                              width, height);
        }
    }

    public class TextItem : BasicRectangle
    {
        private string m_text;
        private string m_fontName = "Arial";
        private float m_fontSize = 10;

        public TextItem(ICanvasItem parent) : base(parent)
        {
        }
        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }
        public string FontName
        {
            get { return m_fontName; }
            set { m_fontName = value; }
        }
        public float FontSize
        {
            get { return m_fontSize; }
            set { m_fontSize = value; }
        }

        public override void Paint(Canvas c, Graphics graphics, Matrix transformation)
        {
            Brush b;
            Rectangle r;
            Pen p;
            SetupForPaint(transformation, out b, out p, out r);
            // Text is drawn in the pen colour of the current state and the brush is unused.
            // FontSize is not scaled by the transformation, so zooming changes the layout
            // rectangle but not the glyph size.
            using (Font f = new Font(FontName, FontSize))
            using (Brush textBrush = new SolidBrush(p.Color))
            {
                graphics.DrawString(Text, f, textBrush, r);
            }
            b.Dispose();
            p.Dispose();
        }
    }

    public class ImageItem : BasicRectangle
    {
        /// <summary>
        /// A blank 50x50 bitmap until a file or an Image is given.
        /// </summary>
        private Image m_image = new Bitmap(50, 50);
        public Image Image
        {
            get { return m_image; }
            set { m_image = value; Invalidate(); }
        }
        public ImageItem(ICanvasItem parent, string fileName)
            : base(parent)
        {
            // Image.FromFile throws if the file is missing or is not a supported image format.
            Image = Image.FromFile(fileName);
        }
        public ImageItem(ICanvasItem parent) : base(parent)
        {
        }

        public override void Paint(Canvas c, Graphics graphics, Matrix transformation)
        {
            Brush b;
            Rectangle r;
            Pen p;
            SetupForPaint(transformation, out b, out p, out r);
            // The image is stretched to fill the rectangle and no state colours are used, so hover
            // and selection do not change its look. A null Image draws nothing.
            if (Image != null)
            {
                graphics.DrawImage(Image, r);
            }
            b.Dispose();
            p.Dispose();
        }
    }

    public class Ellipse : BasicRectangle
    {
        public Ellipse(ICanvasItem parent) : base(parent)
        {
        }
        public override void Paint(Canvas c, Graphics graphics, Matrix transformation)
        {
            Brush b;
            Rectangle r;
            Pen p;
            SetupForPaint(transformation, out b, out p, out r);
            // Fills first, then outlines, so the border stays on top.
            graphics.FillEllipse(b, r);
            graphics.DrawEllipse(p, r);
            b.Dispose();
            p.Dispose();
        }
    }

    public class RectangleItem : BasicRectangle
    {
        public RectangleItem(ICanvasItem parent) : base(parent)
        {
        }

        public override void Paint(Canvas c, Graphics graphics, Matrix transformation)
        {
            Brush b;
            Rectangle r;
            Pen p;
            SetupForPaint(transformation, out b, out p, out r);
            graphics.FillRectangle(b, r);
            // The border is drawn inside the filled area, with each side moved in by the pen width
            // truncated to int. With a 1-pixel pen, (20,40,100,60) becomes (21,41,98,58); widths
            // below 1 leave it unchanged.
            r.Inflate(new Size(-(int)p.Width, -(int)p.Width));
            graphics.DrawRectangle(p, r);
            b.Dispose();
            p.Dispose();
        }
    }
}
