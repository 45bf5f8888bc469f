using System;
using System.ComponentModel;
#if NETCF
using OpenNETCF.Drawing.Imaging;
using OpenNETCF.Drawing;
using OpenNETCF.ComponentModel;
#endif
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
#if NETCF
using OpenNETCF.Windows.Forms;
#else
using System.Drawing.Imaging;
#endif

namespace RALDEMEX.Ulysses5.Windows.UI.Canvas
{
    public class Canvas : System.Windows.Forms.UserControl
    {
        enum DrawingMode
        {
            Rectangle,
            Polygon,
            Ellipse,
            Line,
            Selection,
            Move,
            None
        }
        #region Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.SuspendLayout();
			// 
			// Canvas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "Canvas";
			this.ResumeLayout(false);

        }
		#endregion
        private System.ComponentModel.IContainer components = null;
        #endregion

        public Canvas()
        {
            InitializeComponent();
        }

        public delegate void ItemEventHandler( object sender, ItemEventArgs e );

		private RectangleF pictureRect = new RectangleF();
		private Matrix m_trans = new Matrix();
        private float m_scale = 1;
        private ScrollBar m_vScroll = null;
        private ScrollBar m_hScroll = null;

        private CanvasModel m_model = null;

        public CanvasModel Model
        {
            get 
            {
                if (null == m_model)
                    m_model = new CanvasModel(this);
                return m_model;
            }
            set
            {
                if (value != m_model)
                {
                    m_model = value;
                    if (null == m_model)
                        m_model = new CanvasModel(this);
                    OnModelChanged(this, null);
                }
            }
        }

        public void OnModelChanged(object sender, ItemEventArgs e)
        {
            Invalidate();
        }

        public PointF ClientToReal(PointF pnt)
        {
            Matrix m = m_trans.Clone();
            m.Invert();
            PointF[] pts = { new PointF(pnt.X, pnt.Y) };
            m.TransformPoints(pts);
            return pts[0];
        }

		public Rectangle RealToClient(RectangleF rect)
		{
			return RealToClient(new PointF(rect.X, rect.Y), rect.Width, rect.Height);
		}

        public Rectangle RealToClient(PointF pnt, float w, float h)
        {
            Matrix m = m_trans.Clone();
            PointF[] pts = { new PointF(pnt.X, pnt.Y), 
                             new PointF(pnt.X + w, pnt.Y + h) };
            m.TransformPoints(pts);
            Rectangle rect = new Rectangle((int)pts[0].X, (int)pts[0].Y,
                                           (int)(pts[1].X - pts[0].X + 1),
                                           (int)(pts[1].Y - pts[0].Y + 1)); 
            return rect;
        }

        bool m_dragging = false;
        PointF m_startPos;

        ICanvasItem m_hoveredItem = null;
        ICanvasItem m_draggedItem = null;
        PointF m_lastDragPoint;

        protected override void OnMouseMove( MouseEventArgs e ) 
        {
            PointF pt = ClientToReal(new PointF(e.X, e.Y));
            ICanvasItem item = ItemAtPos(pt);
            if (m_dragging)
            {
                if (m_draggedItem != null)
                {
                    m_draggedItem.Position = new PointF(
                        (m_draggedItem.Position.X + pt.X - m_lastDragPoint.X),
                        (m_draggedItem.Position.Y + pt.Y - m_lastDragPoint.Y));
                    m_lastDragPoint = pt;
                    Invalidate();
                }
            }
            else
            {
                if ((e.Button == MouseButtons.Left) && (SquareDistance(m_startPos, pt) > 5))
                {
                    m_dragging = true;
                    m_draggedItem = item;
                    m_lastDragPoint = m_startPos;
                    OnMouseMove(e);
                }
                else
                {
                    if (item != m_hoveredItem)
                    {
                        if (m_hoveredItem != null)
                            m_hoveredItem.Leave(pt);
                        m_hoveredItem = item;
                        if (null != item)
                            item.Enter(pt);
                    }
                }
            }
        }

        protected override void OnMouseDown( MouseEventArgs e ) 
        {
            base.OnMouseDown (e);
            if (e.Button == MouseButtons.Left)
            {
                m_startPos = ClientToReal(new PointF(e.X, e.Y));
            } 
        }

        protected override void OnMouseUp( MouseEventArgs e ) 
        {
            base.OnMouseUp (e);
            if (m_dragging)
            {
                m_dragging = false;
                m_draggedItem = null;
            }
        }


        protected override void OnClick( EventArgs e ) 
        {
            base.OnClick (e);

			Model.Click(m_startPos);
        }

        protected ICanvasItem ItemAtPos(PointF coords)
        {
            return Model.ItemAtPos(coords);
        }

        public void connectScrolls( ScrollBar v_s, ScrollBar h_s )
        {
            m_vScroll = v_s;
            m_hScroll = h_s;
        }

		public void fitToWidget()
		{
			pictureRect = Model.BoundingBox;

			if ((pictureRect.Width == 0) || (pictureRect.Height == 0)) return;

			m_trans.Reset();
			m_trans.Translate(-pictureRect.X, -pictureRect.Y);
			m_trans.Scale((float)this.Width / pictureRect.Width, (float)this.Height / pictureRect.Height, MatrixOrder.Append);
			this.Invalidate();
		}

        protected override void OnPaint( PaintEventArgs e ) 
        {
            using (Graphics gr = this.CreateGraphics())
            using (Matrix identity = new Matrix())
            using (Region clip = new Region(e.ClipRectangle))
            {
                gr.Transform = identity;
                gr.Clip = clip;

                foreach (ICanvasItem item in Model.Items)
                {
                    item.Paint(this, gr, m_trans);
                }
            }
        }

        private PointF getCenter()
        {
            Matrix m = m_trans.Clone();
            m.Invert();
            PointF[] pts = { new PointF(0,0), 
                             new PointF(Width, Height) };
            m.TransformPoints(pts);
            int cenX = (int)((pts[0].X + pts[1].X) / 2);
            int cenY = (int)((pts[0].Y + pts[1].Y) / 2);
            return new PointF(cenX, cenY);
        }

        private void UpdateScroll()
        {
            int val;
            if (m_hScroll != null)
            {
                val = (int)((-m_trans.OffsetX / m_scale) / (pictureRect.Width) * 100);
                if (val < 0)
                    val = 0;
                if (val > 99)
                    val = 99;
                m_hScroll.Value = val + 1;
            }
            if (m_vScroll != null)
        {
                val = (int)((-m_trans.OffsetY / m_scale) / (pictureRect.Height) * 100);
                    if (val < 1)
                        val = 1;
                    if (val > 100)
                        val = 100;
                m_vScroll.Value = val - 1;
            }
        }

		public void ZoomIn()
		{
			m_scale *= 2;
			m_trans.Scale(2, 2, MatrixOrder.Append);
			float x;
			float y;
			x = this.Width/2;
			y = this.Height/2;			
			m_trans.Translate(-x, -y, MatrixOrder.Append);
			UpdateScroll();
			Invalidate();
		}

		public void ZoomOut()
		{
			m_scale /= 2;
			m_trans.Scale(0.5f, 0.5f, MatrixOrder.Append);
			float x;
			float y;
			x = this.Width/4;
			y = this.Height/4;			
			if (x + m_trans.OffsetX > 0) x = 0;
			if (y + m_trans.OffsetY > 0) y = 0;
			m_trans.Translate(x, y, MatrixOrder.Append);
			UpdateScroll();
			Invalidate();
		}

		public void ScrollHorizontal(float h_s)
		{
			pictureRect = Model.BoundingBox;
			float current = m_trans.OffsetX;
			float offset = pictureRect.Width * h_s / 100 * m_scale + current;
			m_trans.Translate(-offset, 0, MatrixOrder.Append);
			Invalidate();
		}

		public void ScrollVertical(float v_s)
		{
			pictureRect = Model.BoundingBox;
			float current = m_trans.OffsetY;
			float offset = pictureRect.Height * v_s / 100 * m_scale + current;
			m_trans.Translate(0, -offset, MatrixOrder.Append);
			Invalidate();
		}

        //Calculates the square distance between two points
        public float SquareDistance(PointF  p1, PointF p2)
        {
            return (p2.X - p1.X)*(p2.X - p1.X) + (p2.Y - p1.Y)*(p2.Y - p1.Y);
        }
    }

    public class ItemEventArgs : EventArgs
    {
        ICanvasItem m_item;

        public ICanvasItem Item
        {
            get { return m_item; }
            set { m_item = value; }
        }

        public ItemEventArgs(ICanvasItem item)
        {
            m_item = item;
        }
    }
}
