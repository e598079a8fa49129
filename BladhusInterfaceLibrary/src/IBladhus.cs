/*
 * The root object, giving access to the customer and magazine registers.
 */
namespace BladhusInterfaceLibrary
{
    public interface IBladhus
    {
        IKundeKartotek Kundekartoteket { get; }
        IBladKartotek Bladkartoteket { get; }
    }
}
