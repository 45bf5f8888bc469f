/*
 * Reads one CustomParam from the database on every call by matching Name exactly in an NHibernate
 * criteria query on the current session, with no caching. The string and double readers return a
 * supplied default when the row is missing. The out-parameter variants report through their bool
 * result whether a value was found. The int readers go through the double path and truncate.
 */
using RALDEMEX.Ulysses5.DataModel;
using NHibernate.Criterion;
using Ulysses.SessionMgmt;

namespace RALDEMEX.Ulysses5.Utils
{
	public static class CustomParamsHelper
	{
		public static string GetCustomParamAsString(string customParamName)
		{
			return GetCustomParamAsString(customParamName, null);
		}

		public static string GetCustomParamAsString(string customParamName, string defaultValue)
		{
			// UniqueResult returns null when no row matches and throws when several rows match.
			CustomParam p = (CustomParam)SessionContext.Session.CreateCriteria(typeof(CustomParam)).Add(Expression.Eq("Name", customParamName)).UniqueResult();
			// A row that is found with a null StringValue returns null, not the default.
			return null != p ? p.StringValue : defaultValue;
		}

		public static bool GetCustomParamAsDouble(string customParamName, out double paramValue)
		{
			CustomParam p = (CustomParam)SessionContext.Session.CreateCriteria(typeof(CustomParam)).Add(Expression.Eq("Name", customParamName)).UniqueResult();
            if (null == p || !p.NumValue.HasValue)
            {
				paramValue = 0.0;
				return false;
			}

			paramValue = p.NumValue.Value;
			return true;
		}

		public static double GetCustomParamAsDouble(string customParamName, double defaultValue)
		{
			double paramValue;
			return GetCustomParamAsDouble(customParamName, out paramValue) ? paramValue : defaultValue;
		}

		public static bool GetCustomParamAsInt(string customParamName, out int paramValue)
		{
			double dblValue;
			if (GetCustomParamAsDouble(customParamName, out dblValue))
			{
				// Truncates toward zero, so a stored 7.8 gives 7.
				paramValue = (int)dblValue;
				return true;
			}

			paramValue = 0;
			return false;
		}


		public static int GetCustomParamAsInt(string customParamName, int defaultValue)
		{
			int paramValue;
			return GetCustomParamAsInt(customParamName, out paramValue) ? paramValue : defaultValue;
		}

		public static CustomParam GetCustomParam(string customParamName)
		{
			return (CustomParam)SessionContext.Session.CreateCriteria(typeof(CustomParam)).Add(Expression.Eq("Name", customParamName)).UniqueResult();
		}

	}
}
