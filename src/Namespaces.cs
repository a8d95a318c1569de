// Namespaces that the module only names in a using.
namespace Welririx.Contract.DataAccess.Provider { }
namespace Welririx.Core.Exceptions { }
namespace Welririx.Core.Utility { }
namespace Welririx.Core.Validation { }
namespace Welririx.Core.Format { }
namespace Welririx.Core.Data.Paging { }
