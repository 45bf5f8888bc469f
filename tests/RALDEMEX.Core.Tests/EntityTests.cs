/*
 * Checks name-based property access on entities. Item builds two static name-to-accessor tables,
 * one for attributes and one for relations, and hands each to an EntityPropertyHelper bound to the
 * instance. The tests read and write through the entity indexer and through the helper directly.
 * They expect reads to try attributes first, writes to go to the first setter found, and unknown
 * names or missing accessors to throw.
 */
using System;
using RALDEMEX.Core;
using RALDEMEX.Core.Entities;
using RALDEMEX.Core.Entities.Impl;
using Xunit;

namespace RALDEMEX.Core.Tests
{
	public class Item : EntityBase
	{
		public string Name, Code, RelationCode, Secret;
		public Item Parent;

		/// <summary>
		/// Static, so the tables are filled once by the static constructor and shared by every
		/// Item; GetAttributes and GetRelations only wrap them with the current instance.
		/// </summary>
		private static readonly EntityPropertyDictionary<Item> Attributes = new EntityPropertyDictionary<Item>();
		private static readonly EntityPropertyDictionary<Item> Relations = new EntityPropertyDictionary<Item>();

		static Item()
		{
			Attributes.Add("Name", t => t.Name, (t, v) => t.Name = (string) v);
			// A null setter makes Code read-only as an attribute and a null getter makes Secret
			// write-only; the last test expects both gaps to throw
			// RaldemexInvalidPropertyException and PropertyNames to leave Secret out.
			Attributes.Add("Code", t => t.Code, null);
			Attributes.Add("Secret", null, (t, v) => t.Secret = (string) v);
			// With Code in both tables and no attribute setter, item["Code"] = "relation" lands in
			// RelationCode while item["Code"] still reads the attribute field Code.
			Relations.Add("Code", t => t.RelationCode, (t, v) => t.RelationCode = (string) v);
			Relations.Add("Parent", t => t.Parent, (t, v) => t.Parent = (Item) v);
		}

		public override IPropertyIndexer GetAttributes() { return new EntityPropertyHelper<Item>(this, Attributes); }
		public override IPropertyIndexer GetRelations() { return new EntityPropertyHelper<Item>(this, Relations); }
		public override object PrimaryKey { get; set; }
	}

	public class EntityTests
	{
		[Fact]
		public void PropertiesAreReadAndWrittenByName()
		{
			Item item = new Item(), parent = new Item();
			item["Name"] = "pump";
			item["Parent"] = parent;

			Assert.Equal("pump", item.Name);
			Assert.Equal("pump", item["Name"]);
			Assert.Same(parent, item["Parent"]);
		}

		[Fact]
		public void ReadsPreferTheAttributeAndWritesGoToTheFirstSetter()
		{
			Item item = new Item { Code = "attribute" };
			item["Code"] = "relation";

			Assert.Equal("relation", item.RelationCode);
			Assert.Equal("attribute", item["Code"]);
		}

		[Fact]
		public void UnknownNameThrowsNamingTheEntity()
		{
			Item item = new Item();
			// The message must quote the entity type name, and writing an unregistered name throws
			// as well as reading one.
			Assert.Contains("'Item'", Assert.Throws<RaldemexException>(() => item["Nope"]).Message);
			Assert.Throws<RaldemexException>(() => item["Nope"] = 1);
		}

		[Fact]
		public void HelperListsReadableNamesAndRejectsMissingAccessors()
		{
			IPropertyIndexer attributes = new Item().GetAttributes();

			// Names come back in registration order, and only those with a getter are listed.
			Assert.Equal(new[] { "Name", "Code" }, attributes.PropertyNames);
			Assert.Throws<RaldemexInvalidPropertyException>(() => attributes["Code"] = "x");
			Assert.Throws<RaldemexInvalidPropertyException>(() => attributes["Secret"]);
		}
	}
}
