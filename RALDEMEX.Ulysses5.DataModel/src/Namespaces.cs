/*
 * Namespaces that files of this model name in using lines but that hold nothing used here; they
 * are declared empty so those lines compile.
 */
namespace RALDEMEX.Core.DataModel { }
namespace RALDEMEX.CoreDataModel { }
namespace RALDEMEX.SqlCore { }
namespace RALDEMEX.Core.Toolkit.Persistence.AuthMgr { }
namespace RALDEMEX.Core.Toolkit.Persistence.GUIDMgr { }
namespace RALDEMEX.Core.Toolkit.Persistence.IUser { }
namespace RALDEMEX.Core.Toolkit.Persistence.PersistenceExceptions { }
namespace RALDEMEX.Core.Toolkit.Persistence.SysObjectMgr { }
namespace RALDEMEX.Core.Toolkit.Persistence.VersionMgr { }
