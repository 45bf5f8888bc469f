/*
 * Namespaces named by using directives in this code that hold no types of their own.
 */
namespace RALDEMEX.Ulysses5.Services.Util { }
namespace RALDEMEX.Ulysses5.Services.DataAccess { }
namespace RALDEMEX.Ulysses5.Services.ServiceCollection { }
namespace RALDEMEX.Ulysses5.Services.Persistence { }
namespace RALDEMEX.Ulysses5.Services.DataTransfer.Event { }
namespace RALDEMEX.Ulysses5.Services.Data.Impl.Rules { }
