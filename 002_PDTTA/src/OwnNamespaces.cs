// Namespaces of the project's own that files name in a using, though nothing they hold is used
// there any more.
namespace BrilaNex.DALRINIX.Core { }
namespace BrilaNex.Extensions { }
namespace BrilaNex.Core.Library { }
namespace MenuUI { }
namespace SWEventDispatcher { }
namespace DataDriven { }
