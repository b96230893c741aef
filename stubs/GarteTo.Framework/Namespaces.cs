// Stand-in for GarteTo.Framework namespaces the project's files only name in using lines (they hold nothing the code calls).
namespace GarteTo.Framework { static class NamespaceMarker { } }
namespace GarteTo.Framework.Diagram { static class NamespaceMarker { } }
namespace GarteTo.Framework.Diagnostics { static class NamespaceMarker { } }
namespace GarteTo.Framework.Design { static class NamespaceMarker { } }
namespace GarteTo.Framework.IO { static class NamespaceMarker { } }
namespace GarteTo.Framework.Licensing { static class NamespaceMarker { } }
namespace GarteTo.Framework.Log { static class NamespaceMarker { } }
namespace GarteTo.Framework.Mathematics { static class NamespaceMarker { } }
namespace GarteTo.Framework.Model { static class NamespaceMarker { } }
namespace GarteTo.Framework.Serialization.Xml { static class NamespaceMarker { } }
namespace GarteTo.Framework.Text { static class NamespaceMarker { } }
