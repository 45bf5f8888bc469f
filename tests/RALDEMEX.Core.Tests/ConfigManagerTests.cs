/*
 * Unit tests for NHibernateFacilityConfigManager and ComponentConfigManager on Windsor XML held in
 * a MemoryStream. Each test starts from a document with one facility whose id is
 * nhibernate.facility and an empty components element. It then adds, updates, deletes and reads
 * definitions on that same stream. Results are checked through the managers' own Read and Has
 * methods or the raw UTF-8 bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using RALDEMEX.Core.CastleExtension;
using Xunit;

namespace RALDEMEX.Core.Tests
{
	public class ConfigManagerTests
	{
		private static MemoryStream Config(string xml)
		{
			// The XML is written as UTF-8 bytes, which matches the Encoding.UTF8 decoding used
			// when a test inspects the stream's text.
			MemoryStream stream = new MemoryStream();
			byte[] bytes = Encoding.UTF8.GetBytes(xml);
			stream.Write(bytes, 0, bytes.Length);
			return stream;
		}

		private static MemoryStream FacilityConfig()
		{
			// These tests only rely on the facility's id, because no container is ever built from
			// this XML.
			return Config("<configuration><facilities><facility id='nhibernate.facility' type='F'/></facilities><components/></configuration>");
		}

		/// <summary>
		/// xUnit creates a new class instance for each test, so every test gets fresh managers.
		/// </summary>
		private readonly NHibernateFacilityConfigManager m_factories = new NHibernateFacilityConfigManager();
		private readonly ComponentConfigManager m_components = new ComponentConfigManager();

		[Fact]
		public void FactoryDefinitionIsAddedAndReadBack()
		{
			MemoryStream stream = FacilityConfig();
			m_factories.AddFactoryDefinition(stream, "f1", "main", "My.Interceptor, My",
				new Dictionary<string, string> { { "dialect", "D" } }, new[] { "A", "B" });

			string alias, interceptor;
			IDictionary<string, string> settings;
			string[] assemblies;
			m_factories.ReadFactoryDefinition(stream, "f1", out alias, out interceptor, out settings, out assemblies);

			Assert.True(m_factories.HasFactoryDefinition(stream, "f1"));
			Assert.Equal("main", alias);
			Assert.Equal("My.Interceptor, My", interceptor);
			Assert.Equal("D", settings["dialect"]);
			Assert.Equal(new[] { "A", "B" }, assemblies);
		}

		[Fact]
		public void UpdateReplacesChildrenDropsEmptyAliasAndKeepsInterceptor()
		{
			MemoryStream stream = FacilityConfig();
			m_factories.AddFactoryDefinition(stream, "f1", "main", "I", new Dictionary<string, string> { { "a", "1" } }, new[] { "A" });
			// An empty alias and a null interceptor are passed. The test expects the alias to read
			// back as "", the interceptor "I" to be kept, and settings and assemblies to be
			// replaced rather than merged.
			m_factories.UpdateFactoryDefinition(stream, "f1", "", null, new Dictionary<string, string> { { "b", "2" } }, new string[0]);

			string alias, interceptor;
			IDictionary<string, string> settings;
			string[] assemblies;
			m_factories.ReadFactoryDefinition(stream, "f1", out alias, out interceptor, out settings, out assemblies);

			Assert.Equal("", alias);
			Assert.Equal("I", interceptor);
			Assert.Equal(new Dictionary<string, string> { { "b", "2" } }, settings);
			Assert.Empty(assemblies);
		}

		[Fact]
		public void FactoryDefinitionIsDeletedAndUnknownIdLeavesTheStream()
		{
			MemoryStream stream = FacilityConfig();
			m_factories.AddFactoryDefinition(stream, "f1", null, null, new Dictionary<string, string>(), new string[0]);
			m_factories.DeleteFactoryDefinition(stream, "f1");
			// The bytes are captured after the first delete, so the second delete of the now
			// missing id must leave the stream byte for byte unchanged.
			byte[] before = stream.ToArray();
			m_factories.DeleteFactoryDefinition(stream, "f1");

			Assert.False(m_factories.HasFactoryDefinition(stream, "f1"));
			Assert.Equal(before, stream.ToArray());
		}

		[Fact]
		public void FactoryDefinitionErrors()
		{
			MemoryStream stream = FacilityConfig();
			Dictionary<string, string> none = new Dictionary<string, string>();
			m_factories.AddFactoryDefinition(stream, "f1", null, null, none, new string[0]);

			// Adding an id that already exists and updating an unknown id both throw
			// ArgumentException.
			Assert.Throws<ArgumentException>(() => m_factories.AddFactoryDefinition(stream, "f1", null, null, none, new string[0]));
			Assert.Throws<ArgumentException>(() => m_factories.UpdateFactoryDefinition(stream, "f2", null, null, none, new string[0]));
			// A document without the facility element is rejected with the manager's parse
			// exception rather than an ArgumentException.
			Assert.Throws<NHibernateFacilityConfigParseException>(() =>
				m_factories.AddFactoryDefinition(Config("<configuration/>"), "f1", null, null, none, new string[0]));
		}

		[Fact]
		public void ComponentDefinitionIsAddedAndDeleted()
		{
			MemoryStream stream = FacilityConfig();
			m_components.AddComponentDefinition(stream, "ticker", "My.Ticker, My", "My.ITicker, My");
			Assert.True(m_components.HasComponentDefinition(stream, "ticker"));
			// The service type must appear in the written XML as the component's service
			// attribute.
			Assert.Contains("service=\"My.ITicker, My\"", Encoding.UTF8.GetString(stream.ToArray()));

			m_components.DeleteComponentDefinition(stream, "ticker");
			Assert.False(m_components.HasComponentDefinition(stream, "ticker"));
		}

		[Fact]
		public void ComponentDefinitionErrors()
		{
			MemoryStream stream = FacilityConfig();
			m_components.AddComponentDefinition(stream, "ticker", "T", "S");

			Assert.Throws<ArgumentException>(() => m_components.AddComponentDefinition(stream, "ticker", "T", "S"));
			// The component manager uses the same parse exception type as the facility manager
			// when the document has no facility.
			Assert.Throws<NHibernateFacilityConfigParseException>(() =>
				m_components.AddComponentDefinition(Config("<configuration/>"), "ticker", "T", "S"));
		}
	}
}
