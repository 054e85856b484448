// No type of the root namespace is used; it only has to exist for "using CyraRaDataLayer;" (8 files).
namespace CyraRaDataLayer
{
}
