// Namespaces that the samples' using lines name; no class of the program is missing from them.
namespace GarteTo.Examples.Charts.Data { }
namespace GarteTo.Examples.Charts.Logic { }
namespace GarteTo.Examples.RSS.Core.UI { }
