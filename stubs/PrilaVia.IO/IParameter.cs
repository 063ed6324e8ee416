// Stand-in for IParameter of the maker's PrilaVia.IO library (not to be had), written from the
// callers in the tree: TpCommand (003) and TellaLin Studio (008) read the help text of each
// known command-line parameter.
namespace PrilaVia.IO
{
    public interface IParameter
    {
        string HelpText { get; }
    }
}
