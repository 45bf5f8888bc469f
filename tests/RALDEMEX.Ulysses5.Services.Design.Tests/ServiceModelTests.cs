/*
 * Loads a services design into ServiceModel, moves one component, writes it out with
 * ToWindsorConfig and reads it again under a culture that writes decimals with a comma. It checks
 * that component order, positions and the reference from t2 to t1 survive. The thread culture is
 * put back in the finally block so later tests on the same thread are not affected.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using RALDEMEX.Ulysses5.Services.Design.Model;
using RALDEMEX.Ulysses5.Services.Scheduling;
using Xunit;

[Collection("designer")]
public class ServiceModelTests
{
	[Fact]
	public void PositionsAndReferencesSurviveASaveAndReopenInAnyCulture()
	{
		CultureInfo culture = Thread.CurrentThread.CurrentCulture;
		// German formatting writes 10.5 as 10,5, so any parse or format that followed the thread
		// culture would break the position round trip.
		Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
		try
		{
			ServiceModel model = new ServiceModel();
			model.LoadFromFile(Designs.Write());
			Assert.Equal(new[] { "t1", "t2", "q" }, model.Components.Keys);
			Assert.Equal(new PointF(10.5f, 20.25f), model.Components["t1"].Value);
			// A component with no stored position reads back as PointF.Empty.
			Assert.Equal(PointF.Empty, model.Components["t2"].Value);
			// The DelayTicker's Ticker resolves to the very t1 instance, not a copy.
			Assert.Same(model.Components["t1"].Key, ((DelayTicker)model.Components["t2"].Key).Ticker);
			// A move is recorded by replacing the dictionary entry, with the same component object
			// as key and the new position as value.
			model.Components["t2"] = new KeyValuePair<object, PointF>(model.Components["t2"].Key, new PointF(300.75f, 40));

			string file = Path.GetTempFileName();
			File.WriteAllText(file, model.ToWindsorConfig());
			ServiceModel reopened = new ServiceModel();
			reopened.LoadFromFile(file);
			Assert.Equal(model.Components.Keys, reopened.Components.Keys);
			Assert.Equal(new PointF(10.5f, 20.25f), reopened.Components["t1"].Value);
			Assert.Equal(new PointF(300.75f, 40), reopened.Components["t2"].Value);
			Assert.Same(reopened.Components["t1"].Key, ((DelayTicker)reopened.Components["t2"].Key).Ticker);
			// Delay is not touched by the position edit and must also survive the round trip.
			Assert.Equal(100, ((DelayTicker)reopened.Components["t2"].Key).Delay);
		}
		finally
		{
			Thread.CurrentThread.CurrentCulture = culture;
		}
	}
}
