/*
 * Fetches each new record identifier by running a stored procedure on the session's own connection
 * and reading back its integer return value. Configure must run before Generate, because it sets
 * the procedure name from either an explicit stored_procedure parameter or one built from
 * target_table.
 */
using System;
using System.Data;
using System.Collections;
using NHibernate.Id;
using NHibernate.Engine;
using NHibernate.Dialect;
using NHibernate.Util;
using NHibernate.Type;

namespace RALDEMEX.Ulysses5.NHibernate.CustomTypes
{
    public class StoredProcedureSequenceGenerator : IIdentifierGenerator, IConfigurable
	{
		/// <summary>
		/// This stays null when neither parameter is supplied, and then every Generate call throws.
		/// </summary>
		private string m_storedProcName;

		public object Generate(ISessionImplementor session,object obj)
		{
			if (null == m_storedProcName || 0 == m_storedProcName.Length)
				throw new IdentifierGenerationException("You must specify the name of the stored procedure to be called by the StoreProcedureSequenceGenerator. (Declare a <param> subelement as follows: <param name=\"stored_procedure\">[SP NAME HERE]</param>)");

			using (IDbCommand command = session.Connection.CreateCommand())
			{
				command.CommandText = m_storedProcName;
				command.CommandType = CommandType.StoredProcedure;

				IDbDataParameter result = command.CreateParameter();

				result.DbType = DbType.Int32;
				// The identifier arrives as the procedure's return code, not as a result set, so
				// ExecuteNonQuery is enough to fill it.
				result.Direction = ParameterDirection.ReturnValue;
				result.ParameterName = "nextid";

				command.Parameters.Add(result);

				// Enlisting only a transaction that is still open makes the fetch run inside the
				// session's current work.
				if (null != session.ConnectionManager.Transaction && false == session.ConnectionManager.Transaction.WasCommitted && false == session.ConnectionManager.Transaction.WasRolledBack)
					session.ConnectionManager.Transaction.Enlist(command);

				command.ExecuteNonQuery();

				return ((IDbDataParameter)command.Parameters[0]).Value;
			}
		}

		// If user wants to set their own SP name, they can set it explicitly
		static readonly string StoredProcedureParamName = "stored_procedure";
		static readonly string TargetTableParamName = "target_table";
		public void Configure(IType type,System.Collections.Generic.IDictionary<string,string> parms,Dialect dialect)
		{
		    // An explicit name wins even when target_table is also given.
		    if (parms.ContainsKey(StoredProcedureParamName))
                m_storedProcName = parms[StoredProcedureParamName];
            else
            {
                // If they didn't specify a SP name via "stored_procedure",
                // we assume it's SP_{table}_ID.
                string tableName=PropertiesHelper.GetString(TargetTableParamName,parms,"");
                // For example, target_table "Orders" gives "SP_Orders_ID", while an empty or
                // absent table name leaves the name unset.
                if ("" != tableName)
                    m_storedProcName="SP_" + tableName + "_ID";
            }
        }
    }
}
