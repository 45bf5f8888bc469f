/*
 * Tests the dictionary transformations. A DictionaryTransformer reads messages from one queue,
 * applies field mappings and publishes the result to another. Single mappings such as Identity,
 * Add and BooMapper are tested on their own. A BooTransformer is driven wholly by its script.
 * Messages are string-keyed dictionaries, aliased Dico and built with EasyDictionary.
 */
using System;
using System.Collections.Generic;
using RALDEMEX.Ulysses5.Services.Common;
using RALDEMEX.Ulysses5.Services.DataTransfer;
using RALDEMEX.Ulysses5.Services.DataTransfer.Transformation;
using RALDEMEX.Ulysses5.Services.DataTransfer.Transformation.Complex;
using RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics;
using Xunit;
using Dico = System.Collections.Generic.IDictionary<string, object>;

public class TransformationTests
{
	/// <summary>
	/// Wraps one transformation in the FieldMapping item type that a DictionaryTransformation
	/// lists.
	/// </summary>
	static FieldMapping Map(ITransformation t)
	{
		return new FieldMapping { Transformation = t };
	}

	[Fact]
	public void DictionaryTransformerMapsEachMessageWithTheXmlConfiguredMappings()
	{
		// The nested transformation writes its own result dictionary into the field Sub. Its
		// Identity has no SourceField and, as asserted below, reads the field of the same name, a.
		var nested = new DictionaryTransformation { DestinationField = "Sub", Mappings = new List<FieldMapping> { Map(new Identity { DestinationField = "a" }) } };
		var config = new DictionaryTransformation { Mappings = new List<FieldMapping> {
			Map(new Identity { SourceField = "customer.name", DestinationField = "Name" }),
			Map(new Constant { DestinationField = "Count", TypeName = "System.Int32", Value = "3" }),
			Map(new Add { FirstField = "a", SecondField = "b", DestinationField = "Sum" }),
			Map(new DateConverter { SourceField = "date", DestinationField = "Date" }),
			Map(new SimpleIf { TestedProperty = "kind", TestedValue = "vip", MappingIfTrue = new Constant { DestinationField = "Vip", Value = "yes" },
				MappingIfFalse = new Constant { DestinationField = "Vip", Value = "no" } }),
			Map(new IncludeSource { DestinationField = "Original" }),
			Map(nested),
			Map(new BooMapper { BooScript = "destination['Greeting'] = 'Hello ' + source['kind']" }) } };
		var transformer = new DictionaryTransformer();
		// One transformer serialises the configuration to XML and another loads it, so every
		// mapping must survive the XML form.
		transformer.TransformationXml = new DictionaryTransformer { Transformation = config }.TransformationXml;
		var input = new SimpleQueue<Dico>();
		var output = new SimpleQueue<Dico>();
		var reader = new SimpleSubscriber<Dico>();
		reader.Queue = output;
		reader.Started = true;
		transformer.SourceQueue = input;
		transformer.DestinationQueue = output;
		// Both PreStart and Start run before publishing. Each message is then handled on publish,
		// which is why output can be read straight away.
		transformer.PreStart();
		transformer.Start();
		// customer.name is a dotted path into the nested dictionary, giving Ann. Add sums 2 and 5
		// to 7, and the date digits parse to a DateTime.
		var first = new EasyDictionary { { "customer", new EasyDictionary { { "name", "Ann" } } }, { "a", 2 }, { "b", 5 }, { "date", "20050131" }, { "kind", "vip" } };
		input.Publish(null, first);
		// In this second message, Add with text a and no b passes x through. kind is std, so
		// SimpleIf picks the false branch, and Name reads as null.
		input.Publish(null, new EasyDictionary { { "a", "x" }, { "kind", "std" } });
		Dico r = output.Next(reader).Data;
		Assert.Equal(new object[] { "Ann", 3, 7, new DateTime(2005, 1, 31), "yes", "Hello vip" },
			new object[] { r["Name"], r["Count"], r["Sum"], r["Date"], r["Vip"], r["Greeting"] });
		// IncludeSource stores the source dictionary object itself, not a copy.
		Assert.Same(first, r["Original"]);
		Assert.Equal(2, ((Dico)r["Sub"])["a"]);
		r = output.Next(reader).Data;
		Assert.Equal(new object[] { "x", "no", null }, new object[] { r["Sum"], r["Vip"], r["Name"] });
	}

	[Fact]
	public void IdentityThrowsOnMissingDataWhenAsked()
	{
		var src = new EasyDictionary { { "x", 1 } };
		var dst = new EasyDictionary();
		// With no SourceField, Identity looks up y, which src lacks, and ThrowIfNoData turns that
		// into an exception.
		Assert.Throws<InvalidTransformationException>(() => new Identity { DestinationField = "y", ThrowIfNoData = true }.Transform(src, dst));
	}

	[Fact]
	public void AddJoinsTextSumsNumbersAndPassesASingleValueThrough()
	{
		var src = new EasyDictionary { { "s", "ab" }, { "i", 3 }, { "d", 1.5 } };
		var dst = new EasyDictionary();
		// The result follows the operand types. Any string concatenates in operand order (ab3,
		// 3ab). Int plus double gives a double (3 + 1.5 = 4.5). A missing or unset operand passes
		// the other value through.
		Assert.Equal("ab3", new Add { FirstField = "s", SecondField = "i", DestinationField = "r" }.Transform(src, dst));
		Assert.Equal(3.0, new Add { FirstField = "d", SecondField = "d", DestinationField = "r" }.Transform(src, dst));
		Assert.Equal(3, new Add { FirstField = "none", SecondField = "i", DestinationField = "r" }.Transform(src, dst));
		Assert.Equal("ab", new Add { FirstField = "s", DestinationField = "r" }.Transform(src, dst));
		Assert.Equal(4.5, new Add { FirstField = "i", SecondField = "d", DestinationField = "r" }.Transform(src, dst));
		Assert.Equal("3ab", new Add { FirstField = "i", SecondField = "s", DestinationField = "r" }.Transform(src, dst));
	}

	[Fact]
	public void BooMapperReturnsTheScriptsLastValue()
	{
		var src = new EasyDictionary { { "n", 4 } };
		// The script's last expression is the result, 3 * 4 = 12. A mapper with no script returns
		// null.
		Assert.Equal(12, new BooMapper { BooScript = "x = 3\nx * cast(int, source['n'])" }.Transform(src, new EasyDictionary()));
		Assert.Null(new BooMapper().Transform(src, new EasyDictionary()));
	}

	[Fact]
	public void BooTransformerRunsItsScriptOnEachMessage()
	{
		var input = new SimpleQueue<Dico>();
		var output = new SimpleQueue<Dico>();
		var reader = new SimpleSubscriber<Dico>();
		output.Subscribe(reader);
		// The script itself publishes destination through destinationQueue.
		var t = new BooTransformer { SourceQueue = input, DestinationQueue = output, BooScript = "destination['n'] = source['n']\ndestinationQueue.Publish(null, destination)" };
		// Only PreStart is called, yet a message published on input already reaches the script.
		t.PreStart();
		input.Publish(null, new EasyDictionary { { "n", 1 } });
		Assert.Equal(1, output.Next(reader).Data["n"]);
	}
}
