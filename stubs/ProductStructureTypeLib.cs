// Stand-in for CATIA's ProductStructureTypeLib type library (CATIA, the host CAD system, is not
// here): src/ only casts to Product and reaches its Position late-bound. With CATIA installed, its
// interop assembly takes this file's place.
namespace ProductStructureTypeLib
{
    public interface Product
    {
    }
}
