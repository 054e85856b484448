// No type of the root namespace is used; it only has to exist for "using BeterSysDataLayer;" (9 files).
namespace BeterSysDataLayer
{
}
