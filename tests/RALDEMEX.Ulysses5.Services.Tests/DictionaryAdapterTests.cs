/*
 * Checks that DictionaryQueue turns a published object graph into nested string-keyed dictionaries
 * down to a set depth. It also checks that the message can rebuild the object, and that
 * AssignFromDictionary updates nested objects in place.
 */
using System.Collections.Generic;
using RALDEMEX.Ulysses5.Services.DataTransfer;
using RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics;
using Xunit;

public class DictionaryAdapterTests
{
	public class Person
	{
		public string Name { get; set; }
		public int Age { get; set; }
		public Person Boss { get; set; }
	}

	[Fact]
	public void DictionaryQueueTurnsObjectsIntoDictionariesToItsDepthAndBack()
	{
		// With depth 2 the root and its Boss become dictionaries. Bob's own Boss, a third level,
		// is left out.
		var q = new DictionaryQueue<Person> { Depth = 2 };
		var sub = new SimpleSubscriber<IDictionary<string, object>>();
		q.Subscribe(sub);
		q.Publish(null, new Person { Name = "Ann", Age = 40, Boss = new Person { Name = "Bob", Boss = new Person { Name = "Cy" } } });
		var msg = (DictionaryMessage<Person>)q.Next(sub);
		var boss = (IDictionary<string, object>)msg.Data["Boss"];
		Assert.Equal("Bob", boss["Name"]);
		Assert.False(boss.ContainsKey("Boss"));
		Person back = msg.DataObject;
		// Rebuilding from the cut-off dictionary gives Bob a null Boss, so data beyond the depth
		// is lost.
		Assert.Equal(new object[] { "Ann", 40, "Bob", null }, new object[] { back.Name, back.Age, back.Boss.Name, back.Boss.Boss });
		// A nested dictionary updates the object already there.
		Person bob = back.Boss;
		// Only Age is given for Boss. Name keeps its value, so absent keys leave properties as
		// they were.
		new DictionaryAdapter().AssignFromDictionary(back, new Dictionary<string, object> { { "Boss", new Dictionary<string, object> { { "Age", 50 } } } });
		Assert.Same(bob, back.Boss);
		Assert.Equal(new object[] { "Bob", 50 }, new object[] { bob.Name, bob.Age });
	}
}
