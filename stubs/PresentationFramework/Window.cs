// Stands in at run time for WPF's PresentationFramework, which Mono has none of: 007's
// ITpClientGuiProvider names System.Windows.Window in two of its methods, so no class implementing
// it loads without an assembly of that name. Copied beside the programs run under Mono (003, 006);
// nothing compiles against it, and no program here opens a window of this kind.
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    public class Window
    {
    }
}
