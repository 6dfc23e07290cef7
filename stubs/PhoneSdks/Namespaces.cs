// Stand-in for the SimpleJson and SevenZip namespaces: one file of the project imports each and uses nothing from it.
namespace SimpleJson { internal static class NamespaceMarker { } }
namespace SevenZip { internal static class NamespaceMarker { } }
