/*
 * Exercises the canvas model: hit-testing clicks through a nested container, the bounding box over
 * all items, and fitting the drawing into the control. Box is a rectangle item that records each
 * click point it receives, so a test can see which item got a click and in which coordinates.
 */
using System.Collections.Generic;
using System.Drawing;
using RALDEMEX.Ulysses5.Windows.UI.Canvas;
using RALDEMEX.Ulysses5.Windows.UI.Canvas.Items;
using Xunit;

// Windows Forms under Mono needs a display: run with Xvfb and DISPLAY set.
public class CanvasTests
{
	class Box : RectangleItem
	{
		public List<PointF> Clicks = new List<PointF>();
		public Box(ICanvasItem parent, float x, float y) : base(parent) { Position = new PointF(x, y); }
		public override void Click(PointF p) { Clicks.Add(p); }
	}

	[Fact]
	public void AClickReachesTheTopmostItemUnderItInItsParentsCoordinates()
	{
		CanvasModel model = new Canvas().Model;
		var under = new Box(model, 0, 0);
		var over = new Box(model, 20, 10);
		var group = new Container(model);
		group.Position = new PointF(100, 50);
		// As the inner click shows, a point inside this container reaches its items as an offset
		// from (100,50): (110,60) arrives as (10,10).
		group.CanvasSize = group.Size;
		var inner = new Box(group, 5, 5);
		group.Items.Add(inner);
		model.Items.Add(under); model.Items.Add(over); model.Items.Add(group);
		// (30,20) lies within both under and over. over was added later and is on top, so only it
		// gets the click.
		model.Click(new PointF(30, 20));
		model.Click(new PointF(10, 5));
		model.Click(new PointF(110, 60));
		// (300,300) hits no item and reaches no Clicks list.
		model.Click(new PointF(300, 300));
		Assert.Equal(new[] { new PointF(30, 20) }, over.Clicks);
		Assert.Equal(new[] { new PointF(10, 5) }, under.Clicks);
		Assert.Equal(new[] { new PointF(10, 10) }, inner.Clicks);
		// Edges are half-open: the left and top edges belong to the item, the right one does not.
		Assert.Same(under, model.ItemAtPos(new PointF(0, 0)));
		Assert.Null(model.ItemAtPos(new PointF(50, 5)));
	}

	[Fact]
	public void TheModelsBoxCoversEveryItem()
	{
		CanvasModel model = new Canvas().Model;
		Assert.True(model.BoundingBox.IsEmpty);
		model.Items.Add(new Box(model, 0, 0) { Size = new SizeF(10, 10) });
		model.Items.Add(new Box(model, -5, 20) { Size = new SizeF(10, 10) });
		// The union of (0,0,10,10) and (-5,20,10,10) runs from x -5 to 10 and y 0 to 30, giving
		// (-5,0,15,30).
		Assert.Equal(new RectangleF(-5, 0, 15, 30), model.BoundingBox);
	}

	[Fact]
	public void FitShowsTheWholeDrawingInTheControl()
	{
		Canvas canvas = new Canvas();
		canvas.Size = new Size(200, 100);
		CanvasModel model = canvas.Model;
		model.Items.Add(new Box(model, 50, 40) { Size = new SizeF(100, 20) });
		model.Items.Add(new Box(model, 250, 60) { Size = new SizeF(100, 20) });
		// The boxes span x 50 to 350 and y 40 to 80, a 300 by 40 area. The control corners map
		// exactly onto those bounds, so this fit scales each axis on its own: 1.5 units per pixel
		// across and 0.4 down.
		canvas.fitToWidget();
		PointF topLeft = canvas.ClientToReal(new PointF(0, 0));
		PointF bottomRight = canvas.ClientToReal(new PointF(200, 100));
		Assert.Equal(50, topLeft.X, 3);
		Assert.Equal(40, topLeft.Y, 3);
		Assert.Equal(350, bottomRight.X, 3);
		Assert.Equal(80, bottomRight.Y, 3);
	}
}
