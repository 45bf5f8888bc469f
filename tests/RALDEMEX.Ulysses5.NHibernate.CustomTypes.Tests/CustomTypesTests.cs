/*
 * Tests the StringEnum and TrimmedString custom NHibernate types and
 * StoredProcedureSequenceGenerator on Firebird. One session factory is built from environment
 * variables and the mapping resources embedded in this assembly, and the schema is recreated once
 * for the class. The tests then either write through NHibernate and read raw columns with ADO.NET,
 * or write raw rows and load them through NHibernate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Id;
using NHibernate.Tool.hbm2ddl;
using Xunit;

namespace RALDEMEX.Ulysses5.NHibernate.CustomTypes.Tests
{
	public enum Colour { Red, Green }

	public class Ticket
	{
		/// <summary>
		/// Virtual, so NHibernate can generate proxies for the class.
		/// </summary>
		public virtual int Id { get; set; }
		public virtual Colour Colour { get; set; }
		public virtual string Code { get; set; }
	}

	/// <summary>StringEnum and TrimmedString through a small mapping on the Firebird database (scripts/servers.env).</summary>
	public class CustomTypesTests
	{
		/// <summary>
		/// Static, so the schema is dropped and recreated once, when the class is first used, and
		/// every test then shares the same table and rows.
		/// </summary>
		private static readonly ISessionFactory s_factory = CreateFactory();

		private static ISessionFactory CreateFactory()
		{
			Func<string, string> setting = System.Environment.GetEnvironmentVariable;
			Configuration cfg = new Configuration();
			cfg.SetProperty("dialect", "NHibernate.Dialect.FirebirdDialect");
			cfg.SetProperty("connection.driver_class", "NHibernate.Driver.FirebirdClientDriver");
			cfg.SetProperty("connection.connection_string", "DataSource=" + setting("HOST") + ";Port=" + setting("FB_PORT") + ";Database=" + setting("DB_FILE")
				+ ";User=" + setting("DB_USER") + ";Password=" + setting("DB_PASSWORD") + ";Charset=UTF8");
			cfg.AddAssembly(typeof(Ticket).Assembly);
			// Create(false, true) runs the drop-and-create script against the database without
			// writing it to the console.
			new SchemaExport(cfg).Create(false, true);
			return cfg.BuildSessionFactory();
		}

		private static object Column(ISession session, string sql, params object[] values)
		{
			// Runs raw SQL on the session's own connection, bypassing the mappings, with values
			// bound as @p0, @p1 and so on; it returns the first column of the first row.
			IDbCommand command = session.Connection.CreateCommand();
			command.CommandText = sql;
			for (int i = 0; i < values.Length; i++)
			{
				IDbDataParameter parameter = command.CreateParameter();
				parameter.ParameterName = "@p" + i;
				parameter.Value = values[i];
				command.Parameters.Add(parameter);
			}
			return command.ExecuteScalar();
		}

		[Fact]
		public void EnumIsStoredByNameAndPaddingDoesNotMakeTextDirty()
		{
			using (ISession session = s_factory.OpenSession())
			{
				session.Save(new Ticket { Id = 1, Colour = Colour.Green, Code = "ab" });
				session.Flush();
				// The enum is stored as its name, and the code reads back from the column padded
				// with trailing spaces.
				Assert.Equal("Green", Column(session, "select colour from TEST_TICKET where id = @p0", 1));
				Assert.Equal("ab        ", Column(session, "select code from TEST_TICKET where id = @p0", 1));
			}
			using (ISession session = s_factory.OpenSession())
			{
				Ticket ticket = session.Get<Ticket>(1);
				Assert.Equal(Colour.Green, ticket.Colour);
				// Assigning the unpadded text that matches the loaded value leaves the session
				// clean, while a different value makes it dirty.
				ticket.Code = "ab";
				Assert.False(session.IsDirty());
				ticket.Code = "ac";
				Assert.True(session.IsDirty());
			}
		}

		[Fact]
		public void UnknownEnumTextIsRefused()
		{
			using (ISession session = s_factory.OpenSession())
			{
				// Writes a colour name the enum lacks straight into the table, so loading that row
				// through the mapping must throw HibernateException; ids 1 and 2 keep the two
				// tests apart in the shared table.
				Column(session, "insert into TEST_TICKET (id, colour) values (@p0, @p1)", 2, "Blue");
			}
			using (ISession session = s_factory.OpenSession())
			{
				Assert.Throws<HibernateException>(() => session.Get<Ticket>(2));
			}
		}

		[Fact]
		public void SequenceGeneratorWithoutProcedureNameRefuses()
		{
			StoredProcedureSequenceGenerator generator = new StoredProcedureSequenceGenerator();
			// Configured with no parameters, so no procedure name is set, and Generate is expected
			// to throw IdentifierGenerationException even with a null session.
			generator.Configure(NHibernateUtil.Int32, new Dictionary<string, string>(), null);

			Assert.Throws<IdentifierGenerationException>(() => generator.Generate(null, null));
		}
	}
}
