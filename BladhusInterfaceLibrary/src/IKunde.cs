/*
 * A customer: Kundenr, address and e-mail, with RetStamdata changing everything but Kundenr. It
 * creates and deletes its own subscriptions and lists them, either all of them or only those on
 * one magazine.
 */
using System.Collections.Generic;

namespace BladhusInterfaceLibrary
{
    public interface IKunde
    {
        int Kundenr { get; }
        string Navn { get; }
        string Gade { get; }
        string Postnr { get; }
        string Postby { get; }
        string Email { get; }
        void RetStamdata(string navn, string gade, string postnr, string postby, string email);
        IAbonnement OpretAbonnement(string betalingsform, float rabatsats, IBlad bladet);
        void SletAbonnement(IAbonnement valgtAbonnement);
        List<IAbonnement> FindAlleKundesAbonnementer();
        List<IAbonnement> FindKundesAbonnementPaaBlad(IBlad valgtBlad);
        List<IBlad> FindAlleKundesBlade();
    }
}
