// Namespaces of the larger program that this part's files import and take nothing from. They
// are declared here, empty, so that the imports resolve.
namespace Brimeto.Avenir.Interfaces { }
namespace Brimeto.Serialization { }
namespace Brimeto.Types.Geodetics { }
namespace Brimeto.Types.Serialization { }
namespace Brimeto.Types.Services { }
namespace Brimeto.Core.CommonTypes { }
