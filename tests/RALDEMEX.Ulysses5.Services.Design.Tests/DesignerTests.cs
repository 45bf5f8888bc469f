using System.Drawing;
using RALDEMEX.Ulysses5.Services.Design.Converters;
using RALDEMEX.Ulysses5.Services.Design.Designer;
using RALDEMEX.Ulysses5.Services.Design.Model;
using RALDEMEX.Ulysses5.Services.Design.UI;
using RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics;
using RALDEMEX.Ulysses5.Services.Scheduling;
using RALDEMEX.Ulysses5.Windows.UI.Canvas;
using Xunit;

[Collection("designer")]
public class DesignerTests
{
	[Fact]
	public void TheDesignerDrawsServicesAsServiceItemsAndGivesNewComponentsTheNextFreeId()
	{
		ServiceModel model = new ServiceModel();
		ObjectListConverter.CurrentModel = model;
		model.RegisterComponent("periodicticker1", new PeriodicTicker(), PointF.Empty);
		IComponentDesigner designer = DesignerManager.CurrentManager.GetDesigner(typeof(PeriodicTicker));

		string id = null;
		PeriodicTicker ticker = (PeriodicTicker)designer.GetNewComponent(typeof(PeriodicTicker), ref id);
		Assert.Equal("periodicticker2", id);

		CanvasModel canvas = new Canvas().Model;
		IComponentCanvasItem item = designer.GetGraphicObject(canvas, ticker);
		Assert.Same(ticker, ((IServiceCanvasItem)item).ServiceInstance);
		Assert.False(designer.GetGraphicObject(canvas, new SimpleQueue<string>()) is IServiceCanvasItem);
	}
}
