using RALDEMEX.Ulysses5.DataModel;
using Ulysses.SessionMgmt;
using NHibernate.Criterion;

namespace RALDEMEX.Ulysses5.Utils.Authentication
{
    /// <summary>
    /// Authenticate a user that represents a specialist
    /// </summary>
    public class SpecialistAuthenticator
    {
    }
}
