// Namespaces that files of this part import while using none of their types here; their types stand in other
// parts or in none. Declaring them lets those using directives compile.
namespace Tornenix.Attributes { }
namespace Tornenix.Data.Linq.Types { }
namespace Tornenix.DBM.Extensions { }
namespace Tornenix.Logging { }
namespace Tornenix.Net { }
namespace Tornenix.Reflection { }
namespace Tornenix.Sys { }
