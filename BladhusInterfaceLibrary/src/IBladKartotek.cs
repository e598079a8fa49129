/*
 * The magazine register: creates magazines and finds all of them, one by name, or those with a
 * given Udgivelsesfrekvens.
 */
using System.Collections.Generic;

namespace BladhusInterfaceLibrary
{
    public interface IBladKartotek
    {
        IBlad OpretBlad(string navn, string udgivelsesfrekvens);
        List<IBlad> FindAlleBlade();
        IBlad FindBladMedNavn(string valgtNavn);
        List<IBlad> FindAlleMedUdgivelsesFrekvens(string valgtUdgivelsesfrekvens);
    }
}
