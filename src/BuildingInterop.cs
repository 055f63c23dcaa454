/*
 * A sealed class whose only constructor is private, so no code outside it can create an instance.
 */
namespace Autodesk.Aec.Building.DatabaseServices
{
    public sealed class BuildingInterop
    {
        private BuildingInterop() { }
    }
}
