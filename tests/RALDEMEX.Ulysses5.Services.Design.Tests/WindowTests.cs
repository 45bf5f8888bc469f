using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using RALDEMEX.Ulysses5.Services.Data.Import;
using RALDEMEX.Ulysses5.Services.Design.Converters;
using RALDEMEX.Ulysses5.Services.Design.Designer;
using RALDEMEX.Ulysses5.Services.Design.Model;
using RALDEMEX.Ulysses5.Services.Design.UI;
using RALDEMEX.Ulysses5.Services.Scheduling;
using RALDEMEX.Ulysses5.Windows.UI.Canvas;
using Xunit;

/// <summary>The designer's main window on a services file, driven as its user does.</summary>
[Collection("designer")]
public class WindowTests
{
	ServiceDesignerForm form = new ServiceDesignerForm(Designs.Write("t1=(10.5,20.25)\nt2=(240,20)\nq=(460,20)"));
	Canvas canvas;
	PropertyGrid grid;

	public WindowTests()
	{
		form.Show();
		canvas = form.Controls.OfType<Canvas>().Single();
		grid = form.Controls.OfType<PropertyGrid>().Single();
	}

	ServiceModel Model { get { return ObjectListConverter.CurrentModel; } }

	IComponentCanvasItem Item(string id)
	{
		return canvas.Model.Items.OfType<IComponentCanvasItem>().Single(i => i.Id == id);
	}

	[Fact]
	public void OpenShowsEachComponentAndReferenceAndAClickSelectsAndADragMoves()
	{
		Assert.Equal(new[] { "t1", "t2", "q" }, canvas.Model.Items.OfType<IComponentCanvasItem>().Select(i => i.Id));
		Assert.Equal(new PointF(10.5f, 20.25f), Item("t1").Position);
		ILinkItem link = canvas.Model.Items.OfType<ILinkItem>().Single();
		Assert.Same(Item("t2"), link.StartComponent);
		Assert.Same(Item("t1"), link.EndComponent);

		canvas.Model.Click(new PointF(250, 50));
		Assert.True(Item("t2").Selected);
		Assert.False(Item("t1").Selected);
		Assert.Same(Model.Components["t2"].Key, grid.SelectedObject);
		PropertyDescriptor ticker = TypeDescriptor.GetProperties(grid.SelectedObject)["Ticker"];
		Assert.IsType<ObjectListConverter>(ticker.Converter);
		Assert.IsType<ObjectListEditor>(ticker.GetEditor(typeof(UITypeEditor)));
		Assert.Equal("t1", ticker.Converter.ConvertToString(ticker.GetValue(grid.SelectedObject)));

		Item("t2").Position = new PointF(300.5f, 60);
		Assert.Equal(new PointF(300.5f, 60), Model.Components["t2"].Value);
		form.Close();
	}

	[Fact]
	public void TheEditorOffersTheCompatibleComponentsAndNewCreatesOneThroughItsDesigner()
	{
		canvas.Model.Click(new PointF(250, 50));
		object t2 = grid.SelectedObject;
		GridItem root = grid.SelectedGridItem;
		while (null != root.Parent)
			root = root.Parent;
		ITypeDescriptorContext context = (ITypeDescriptorContext)root.GridItems.Cast<GridItem>().SelectMany(g => g.GridItems.Cast<GridItem>()).Single(g => g.Label == "Ticker");
		UITypeEditor editor = (UITypeEditor)context.PropertyDescriptor.GetEditor(typeof(UITypeEditor));

		var offered = Designs.Answer("t1");
		Assert.Same(Model.Components["t1"].Key, editor.EditValue(context, null, null));
		Assert.Equal(new[] { "t1", "t2", "New..." }, offered[0]);

		Designs.Answer((string)null);
		Assert.Same(t2, editor.EditValue(context, null, t2));

		offered = Designs.Answer("New...", "RALDEMEX.Ulysses5.Services.Scheduling.CronTicker");
		CronTicker created = (CronTicker)editor.EditValue(context, null, null);
		Assert.Subset(offered[1].ToHashSet(), new[] { "RALDEMEX.Ulysses5.Services.Scheduling.PeriodicTicker", "RALDEMEX.Ulysses5.Services.Scheduling.DelayTicker", "RALDEMEX.Ulysses5.Services.Scheduling.CronTicker" }.ToHashSet());
		Assert.Same(created, Model.Components["cronticker1"].Key);
		Assert.Same(created, Item("cronticker1").Component);
		form.Close();
	}

	[Fact]
	public void AddCreatesAComponentOfATypeFoundBesideTheProgram()
	{
		var offered = Designs.Answer("RALDEMEX.Ulysses5.Services.Data.Import.RowProvider");
		ToolStripMenuItem component = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "&Component");
		component.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "&Add...").PerformClick();
		Assert.Contains("RALDEMEX.Ulysses5.Mailing.Pop3.Pop3Service", offered[0]);
		Assert.Contains("RALDEMEX.Ulysses5.Mailing.Processing.MailTemplate", offered[0]);
		Assert.DoesNotContain(offered[0], n => n.Contains("`"));
		Assert.IsType<RowProvider>(Model.Components["rowprovider1"].Key);
		Assert.Equal(canvas.ClientToReal(new PointF(20, 20)), Item("rowprovider1").Position);
		form.Close();
	}
}
