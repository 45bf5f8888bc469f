/*
 * Declares a small generic interface with concrete, abstract, open generic and constrained
 * implementers, then checks how TypeManager finds types by attribute and by interface. TypeManager
 * scans the program's base directory. The interface results are filtered to this assembly so
 * implementers elsewhere in the directory do not change the expected list.
 */
using System;
using System.Linq;
using RALDEMEX.Ulysses5.Services.Components;
using RALDEMEX.Ulysses5.Services.Design.Common;
using Xunit;

public interface ISample<T> { }
[Service("Sample")] public class SampleService : ISample<string> { }
/// <summary>
/// This type is abstract, so attribute lookup lists it but interface lookup does not.
/// </summary>
[Service("Abstract")] public abstract class AbstractService : ISample<string> { }
public class SampleHolder<T> : ISample<T> { }
public class PairHolder<T, U> : ISample<U> { }
/// <summary>
/// The struct constraint rules out closing over string, so this type is missing from the
/// ISample&lt;string&gt; results.
/// </summary>
public class ValueHolder<T> : ISample<T> where T : struct { }

[Collection("designer")]
public class TypeManagerTests
{
	[Fact]
	public void TypesAreFoundByAttributeAndByInterfaceWithOpenGenericsClosedOverItsArguments()
	{
		// The base directory is where the test assembly lies, so these sample types fall within
		// the scan.
		TypeManager types = new TypeManager(AppDomain.CurrentDomain.BaseDirectory);
		Assert.Contains(typeof(SampleService), types.GetTypesWithAttribute(typeof(ServiceAttribute)));
		Assert.Contains(typeof(AbstractService), types.GetTypesWithAttribute(typeof(ServiceAttribute)));
		Assert.DoesNotContain(typeof(SampleHolder<>), types.GetTypesWithAttribute(typeof(ServiceAttribute)));

		// concrete classes only; an open generic is closed over the interface's own argument when that fits its constraints
		Assert.Equal(new[] { typeof(SampleService), typeof(SampleHolder<string>), typeof(PairHolder<string, string>) },
			types.GetTypesImplementingInterface(typeof(ISample<string>), null).Where(t => t.Assembly == typeof(ISample<>).Assembly));
		// Passing an attribute type narrows the interface search to types that carry it, which
		// leaves only SampleService.
		Assert.Equal(new[] { typeof(SampleService) }, types.GetTypesImplementingInterface(typeof(ISample<string>), typeof(ServiceAttribute)));
	}
}
