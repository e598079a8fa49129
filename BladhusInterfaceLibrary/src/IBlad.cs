/*
 * A magazine: its name and Udgivelsesfrekvens, set together by RetStamdata, and the subscriptions
 * and customers it has.
 */
using System.Collections.Generic;

namespace BladhusInterfaceLibrary
{
    public interface IBlad
    {
        string BladNavn { get; }
        string Udgivelsesfrekvens { get; }
        void RetStamdata(string navn, string udgivelsesfrekvens);
        List<IAbonnement> FindAlleBladetsAbonnementer();
        List<IKunde> FindAlleBladetsKunder();
    }
}
