/*
 * A subscription's Betalingsform and Rabatsats, set together by RetStamdata, and lookups of its
 * customer and magazine.
 */
namespace BladhusInterfaceLibrary
{
    public interface IAbonnement
    {
        string Betalingsform { get; }
        float Rabatsats { get; }
        void RetStamdata(string betalingsform, float rabatsats);
        IKunde FindKunden();
        IBlad FindBladet();
    }
}
