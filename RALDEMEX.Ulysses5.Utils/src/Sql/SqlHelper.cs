using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;
using Ulysses.SessionMgmt;

namespace RALDEMEX.Ulysses5.Utils.Sql
{
    public class SqlHelper
    {
        public static string MassageSql(string sql)
        {
            if (((global::NHibernate.Engine.ISessionFactoryImplementor)SessionContext.Session.SessionFactory).Dialect.GetType().Name.ToUpper().Contains("MSSQL"))
            {
                // swap out any occurances of || with the MS SQL concat operator (+)
                sql = sql.Replace("||", "+");
            }
            return sql;
        }

		/// <summary>
		/// This method takes generic sql input, parses it for parameters, and creates an parametrized IDbCommand
		/// with defined IDbDataparameters.
		/// </summary>
		/// <param name="sql">the generic sql to parse and transform to ADO style parametrized sql commands</param>
		/// <returns>an ADO IDbCommand object that can be executed later with SqlHelper</returns>
		public static IDbCommand CreateParametrizedQuery(string sql)
		{
			sql = SqlHelper.MassageSql(sql);

			Regex r = new Regex(":[\\w_][\\w\\d_]*");
			MatchCollection m = r.Matches(sql);

			StringBuilder sb = new StringBuilder();
			int pos = 0;

			IDictionary<String, String> paramHash = new Dictionary<String, String>();
			foreach (Match match in m)
			{
				int matchIndex = match.Index;

				if (pos < matchIndex)
					sb.Append(sql.Substring(pos, matchIndex - pos));

				pos = matchIndex;

				String name = match.Value.Substring(1);
				paramHash[name] = "";
				sb.Append("@").Append(name);

				pos = matchIndex + match.Length;
			}

			if (pos < sql.Length)
				sb.Append(sql.Substring(pos));

            IDbCommand ADOCommand = SessionContext.Session.Connection.CreateCommand();

            ADOCommand.CommandText = sb.ToString();

            foreach (String name in paramHash.Keys)
            {
                IDbDataParameter param = ADOCommand.CreateParameter();
                param.ParameterName = "@" + name;
                ADOCommand.Parameters.Add(param);
            }

            return ADOCommand;
        }


    }
}
