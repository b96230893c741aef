// Stand-in for GarteTo.Charts (and GarteTo.DomainModel) namespaces the project's files only name in using lines.
namespace GarteTo.Charts.Design { static class NamespaceMarker { } }
namespace GarteTo.Charts.Design.Standard { static class NamespaceMarker { } }
namespace GarteTo.Charts.Designer.UITypeEditors { static class NamespaceMarker { } }
namespace GarteTo.Charts.Interactivity.Tools { static class NamespaceMarker { } }
namespace GarteTo.DomainModel { static class NamespaceMarker { } }
