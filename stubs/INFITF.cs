// Stand-in for CATIA's INFITF type library (CATIA, the host CAD system, is not here): only the
// members that src/ calls through these types. With CATIA installed, its interop assembly takes
// this file's place.
namespace INFITF
{
    public interface Application
    {
        Document ActiveDocument { get; }
    }

    public interface Document
    {
        Selection Selection { get; }
    }

    public interface Selection
    {
        SelectedElement Item(object iIndex);
        void Clear();
    }

    public interface SelectedElement
    {
        object Value { get; }
    }
}
