/*
 * Drives the service designer form the way a user does: it clicks and drags on the canvas and uses
 * the Component menu and the property grid's editor on a three-component design. Designs.Answer
 * queues answers to the form's prompts ahead of time and returns the lists of choices those
 * prompts showed. Each test can therefore check both what was offered and what was done. The model
 * is read through the static ObjectListConverter.CurrentModel. The tests share the designer
 * collection, so xUnit does not run them in parallel. Each test closes the form at its end.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using RALDEMEX.Ulysses5.DataModel;
using RALDEMEX.Ulysses5.Mailing.Processing;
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
	/// <summary>
	/// The clicks below rely on these positions: (250,50) falls on t2 and (20,30) on t1.
	/// </summary>
	ServiceDesignerForm form = new ServiceDesignerForm(Designs.Write("t1=(10.5,20.25)\nt2=(240,20)\nq=(460,20)"));
	Canvas canvas;
	PropertyGrid grid;

	/// <summary>
	/// xUnit builds a new instance for each test, so each test starts with a freshly shown window.
	/// Single fails unless the form has exactly one canvas and one grid.
	/// </summary>
	public WindowTests()
	{
		form.Show();
		canvas = form.Controls.OfType<Canvas>().Single();
		grid = form.Controls.OfType<PropertyGrid>().Single();
	}

	/// <summary>
	/// Reads the model through a static property of the converter rather than from the form.
	/// </summary>
	ServiceModel Model { get { return ObjectListConverter.CurrentModel; } }

	/// <summary>
	/// Finds a component's canvas item by its id. Single throws if the id is absent or repeated.
	/// </summary>
	IComponentCanvasItem Item(string id)
	{
		return canvas.Model.Items.OfType<IComponentCanvasItem>().Single(i => i.Id == id);
	}

	/// <summary>
	/// Matches menu texts exactly, with the &amp; mnemonic marker, e.g. "&amp;Delete".
	/// </summary>
	void Component(string command)
	{
		ToolStripMenuItem component = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "&Component");
		component.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == command).PerformClick();
	}

	[Fact]
	public void OpenShowsEachComponentAndReferenceAndAClickSelectsAndADragMoves()
	{
		// Canvas items appear in the design's component order.
		Assert.Equal(new[] { "t1", "t2", "q" }, canvas.Model.Items.OfType<IComponentCanvasItem>().Select(i => i.Id));
		Assert.Equal(new PointF(10.5f, 20.25f), Item("t1").Position);
		// The single link stands for t2's Ticker reference. It runs from the referring component
		// to the one it refers to.
		ILinkItem link = canvas.Model.Items.OfType<ILinkItem>().Single();
		Assert.Same(Item("t2"), link.StartComponent);
		Assert.Same(Item("t1"), link.EndComponent);

		canvas.Model.Click(new PointF(250, 50));
		Assert.True(Item("t2").Selected);
		Assert.False(Item("t1").Selected);
		// Selecting on the canvas puts the component object itself in the property grid.
		Assert.Same(Model.Components["t2"].Key, grid.SelectedObject);
		PropertyDescriptor ticker = TypeDescriptor.GetProperties(grid.SelectedObject)["Ticker"];
		Assert.IsType<ObjectListConverter>(ticker.Converter);
		Assert.IsType<ObjectListEditor>(ticker.GetEditor(typeof(UITypeEditor)));
		// The converter shows a referenced component by its id.
		Assert.Equal("t1", ticker.Converter.ConvertToString(ticker.GetValue(grid.SelectedObject)));

		// Setting a canvas item's position writes straight through to the model entry's value.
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
		// Walks up from the selected row to the grid's root, then searches the category level for
		// the Ticker row. That row serves as the type descriptor context for the editor.
		ITypeDescriptorContext context = (ITypeDescriptorContext)root.GridItems.Cast<GridItem>().SelectMany(g => g.GridItems.Cast<GridItem>()).Single(g => g.Label == "Ticker");
		UITypeEditor editor = (UITypeEditor)context.PropertyDescriptor.GetEditor(typeof(UITypeEditor));

		var offered = Designs.Answer("t1");
		Assert.Same(Model.Components["t1"].Key, editor.EditValue(context, null, null));
		// Only components of a fitting type are offered, so q is not among them, plus a New...
		// entry.
		Assert.Equal(new[] { "t1", "t2", "New..." }, offered[0]);

		// A null answer acts as a cancelled prompt, and the editor then returns the value it was
		// given.
		Designs.Answer((string)null);
		Assert.Same(t2, editor.EditValue(context, null, t2));

		// New... opens a second prompt listing creatable ticker types. The created component here
		// gets the id cronticker1 and appears on the canvas.
		offered = Designs.Answer("New...", "RALDEMEX.Ulysses5.Services.Scheduling.CronTicker");
		CronTicker created = (CronTicker)editor.EditValue(context, null, null);
		Assert.Subset(offered[1].ToHashSet(), new[] { "RALDEMEX.Ulysses5.Services.Scheduling.PeriodicTicker", "RALDEMEX.Ulysses5.Services.Scheduling.DelayTicker", "RALDEMEX.Ulysses5.Services.Scheduling.CronTicker" }.ToHashSet());
		Assert.Same(created, Model.Components["cronticker1"].Key);
		Assert.Same(created, Item("cronticker1").Component);
		form.Close();
	}

	[Fact]
	public void AddCreatesAComponentOfATypeFoundBesideTheProgramAndAGenericServiceWithTheArgumentPicked()
	{
		// Two prompts are answered: the component type, then the type argument for the open
		// generic ObjectMailer`1 (backtick and arity are .NET's name for an open generic).
		var offered = Designs.Answer("RALDEMEX.Ulysses5.Mailing.Processing.ObjectMailer`1", typeof(IDictionary<string, object>).ToString());
		Component("&Add...");
		Assert.Subset(offered[0].ToHashSet(), new[] { "RALDEMEX.Ulysses5.Mailing.Pop3.Pop3Service", "RALDEMEX.Ulysses5.Mailing.Processing.MailTemplate",
			"RALDEMEX.Ulysses5.Mailing.Processing.MailForwarder", "RALDEMEX.Ulysses5.Mailing.Processing.ObjectMailer`1" }.ToHashSet());
		Assert.DoesNotContain("RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics.SimpleQueue`1", offered[0]);
		Assert.Subset(offered[1].ToHashSet(), new[] { typeof(IDictionary<string, object>).ToString(), typeof(Customer).ToString(), typeof(Request).ToString() }.ToHashSet());
		Assert.IsType<ObjectMailer<IDictionary<string, object>>>(Model.Components["objectmailer1"].Key);
		// A new component is placed at client point (20,20), converted into drawing coordinates.
		Assert.Equal(canvas.ClientToReal(new PointF(20, 20)), Item("objectmailer1").Position);
		form.Close();
	}

	[Fact]
	public void DeleteDropsTheSelectedComponentAndEveryReferenceToIt()
	{
		canvas.Model.Click(new PointF(20, 30));
		Component("&Delete");
		Assert.False(Model.Components.ContainsKey("t1"));
		// Deleting t1 clears t2's reference to it.
		Assert.Null(((DelayTicker)Model.Components["t2"].Key).Ticker);
		Assert.Equal(new[] { "t2", "q" }, canvas.Model.Items.OfType<IComponentCanvasItem>().Select(i => i.Id));
		Assert.Empty(canvas.Model.Items.OfType<ILinkItem>());
		string saved = Model.ToWindsorConfig();
		// Saved text writes references as ${id} and positions as id=(x,y), and neither form
		// remains for t1.
		Assert.DoesNotContain("${t1}", saved);
		Assert.DoesNotContain("t1=(", saved);
		form.Close();
	}

	[Fact]
	public void RenameKeysTheComponentByItsNewIdAndRefusesAnIdInTheModel()
	{
		canvas.Model.Click(new PointF(20, 30));
		// The first prompt offers the current id t1. The answer t2 is taken, so a second prompt
		// follows, answered OK, and the model keeps its three ids.
		var offered = Designs.Answer("t2", "OK");
		Component("&Rename...");
		Assert.Equal("t1", offered[0].Single());
		Assert.Equal(2, offered.Count);
		Assert.Equal(new[] { "t1", "t2", "q" }, Model.Components.Keys);

		// A free id renames the model key, the canvas item and the link end, and it also renames
		// the saved reference and position line.
		Designs.Answer("clock");
		Component("&Rename...");
		Assert.False(Model.Components.ContainsKey("t1"));
		Assert.Same(Item("clock"), canvas.Model.Items.OfType<ILinkItem>().Single().EndComponent);
		string saved = Model.ToWindsorConfig();
		Assert.Contains("<Ticker>${clock}</Ticker>", saved);
		Assert.Contains("clock=(10.5,20.25)", saved);
		form.Close();
	}
}
