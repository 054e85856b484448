// No type is used; the namespace only has to exist for "using CyraRaLayerBibliotheek;" (FrmCRMResultTypeSelect.cs:4).
namespace CyraRaLayerBibliotheek
{
}
