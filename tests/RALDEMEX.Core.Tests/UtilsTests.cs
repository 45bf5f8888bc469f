/*
 * Unit tests for small helpers in RALDEMEX.Core.Utils: the entity identifier string, list copying
 * with casts, connection-string lookup, exact-type facility lookup and partially qualified type
 * names. PlainFacility and DerivedFacility are empty Castle facilities that serve only as types
 * for the lookup test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Castle.MicroKernel;
using Castle.MicroKernel.Facilities;
using RALDEMEX.Core.Utils;
using Xunit;

namespace RALDEMEX.Core.Tests
{
	public class PlainFacility : AbstractFacility
	{
		protected override void Init() { }
	}

	public class DerivedFacility : PlainFacility { }

	public class UtilsTests
	{
		[Fact]
		public void EntityIdentifierRoundTrips()
		{
			string typeName, primaryKey;
			// The identifier carries the assembly-qualified type name and the key, and parsing
			// must return both unchanged.
			IEntityUtils.ParseEntityIdentifierString(IEntityUtils.CreateEntityIdentifierString(typeof(Item), "42"), out typeName, out primaryKey);

			Assert.Equal(typeof(Item).AssemblyQualifiedName, typeName);
			Assert.Equal("42", primaryKey);
		}

		/// <summary>
		/// Each case lacks the '#' separator, the type name or the key, and each must throw
		/// FormatException.
		/// </summary>
		[Theory]
		[InlineData("Ns.Order")]
		[InlineData("#42")]
		[InlineData("Ns.Order#")]
		public void MalformedEntityIdentifierThrows(string identifier)
		{
			Assert.Throws<FormatException>(() => IEntityUtils.ParseEntityIdentifierString(identifier));
		}

		[Fact]
		public void ListsAreCopiedInOrder()
		{
			Assert.Equal(new[] { "a", "b" }, IListUtils.ToList<string>(new ArrayList { "a", "b" }));
			Assert.Equal(new[] { 1, 2 }, IListUtils.ToArray<int>(new List<int> { 1, 2 }));
		}

		[Fact]
		public void ElementsOfAnotherTypeBecomeNullOrThrow()
		{
			// The overload with two type arguments turns an element of another type into null,
			// while the single-type overload casts and throws InvalidCastException.
			Assert.Equal(new[] { "a", null }, IListUtils.ToList<string, object>(new List<object> { "a", 1 }));
			Assert.Throws<InvalidCastException>(() => IListUtils.ToList<string>(new ArrayList { "a", 1 }));
		}

		/// <summary>
		/// A key after "; " is still found, while a missing key or a value containing a further '='
		/// gives null.
		/// </summary>
		[Theory]
		[InlineData("Server=a; Database=b", "b")]
		[InlineData("Server=a", null)]
		[InlineData("Database=b=c", null)]
		public void ConnectionStringValueIsFoundByKey(string connectionString, string expected)
		{
			Assert.Equal(expected, Utils.Utils.GetConnectionStringValue(connectionString, "Database"));
		}

		[Fact]
		public void FacilityIsFoundByExactTypeOnly()
		{
			IFacility derived = new DerivedFacility();
			IFacility[] facilities = { derived };

			// Matching compares the exact type, so a facility derived from the requested type is
			// not returned.
			Assert.Same(derived, Utils.Utils.GetFacilityByType(facilities, typeof(DerivedFacility)));
			Assert.Null(Utils.Utils.GetFacilityByType(facilities, typeof(PlainFacility)));
		}

		[Fact]
		public void PartiallyQualifiedNameHasTheAssemblySimpleName()
		{
			Assert.Equal("RALDEMEX.Core.Tests.Item, RALDEMEX.Core.Tests", Utils.Utils.GeneratePartiallyQualifiedName(typeof(Item)));
		}
	}
}
