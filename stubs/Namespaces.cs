// Stand-in for the GeneXus runtime: namespaces that src/ names in a using and takes nothing from.
// A namespace reaches another assembly only through a type, hence one empty marker each.
namespace GeneXus.Cache { internal static class NamespaceMarker { } }
namespace GeneXus.Data.NTier.ADO { internal static class NamespaceMarker { } }
namespace GeneXus.Resources { internal static class NamespaceMarker { } }
namespace GeneXus.Web { internal static class NamespaceMarker { } }
namespace GeneXus.Web.Security { internal static class NamespaceMarker { } }
namespace GeneXus.Http.Server { internal static class NamespaceMarker { } }
namespace GeneXus.Http.Client { internal static class NamespaceMarker { } }
namespace GeneXus.XML { internal static class NamespaceMarker { } }
namespace GeneXus.XSD { internal static class NamespaceMarker { } }
namespace GeneXus.Search { internal static class NamespaceMarker { } }
namespace GxClasses.Helpers { internal static class NamespaceMarker { } }
namespace GxClasses.Web { internal static class NamespaceMarker { } }
namespace GxClasses.Web.Middleware { internal static class NamespaceMarker { } }
