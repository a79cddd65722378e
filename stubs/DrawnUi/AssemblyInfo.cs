// Stand-in for the drawn-UI framework: XAML namespace mapping and the namespaces the app imports.
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.norvonia.com/drawnUi/2023/draw", "DrawnUi.Maui.Draw")]
[assembly: XmlnsDefinition("http://schemas.norvonia.com/drawnUi/2023/draw", "DrawnUi.Maui.Controls")]
[assembly: XmlnsDefinition("http://schemas.norvonia.com/drawnUi/2023/draw", "DrawnUi.Maui.Views")]

// Namespaces the app imports without using a type of them.
namespace DrawnUi.Maui { internal static class NamespaceAnchor { } }
namespace DrawnUi.Maui.Navigation { internal static class NamespaceAnchor { } }
namespace DrawnUi.Maui.Infrastructure.Helpers { internal static class NamespaceAnchor { } }
namespace DrawnUi.Maui.Infrastructure.NorvoNiaFlagsGenerated { internal static class NamespaceAnchor { } }
