// Stand-in for the UnityEngine.UI, UnityEngine.EventSystems and UnityEngine.Events namespaces: a file of the project imports them and uses nothing from them.
namespace UnityEngine.UI { internal static class NamespaceMarker { } }
namespace UnityEngine.EventSystems { internal static class NamespaceMarker { } }
namespace UnityEngine.Events { internal static class NamespaceMarker { } }
