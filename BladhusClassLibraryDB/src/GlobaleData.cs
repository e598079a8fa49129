/*
 * Creates one Bladhus_DB on the first read of Bladhuset and returns that same instance on every
 * later read.
 */
using BladhusInterfaceLibrary;

namespace BladhusClassLibraryDB
{
    public static class GlobaleData
    {
        static IBladhus _bladhuset;
        public static IBladhus Bladhuset
        {
            get
            {
                if (_bladhuset == null)
                    _bladhuset = new Bladhus_DB();
                return _bladhuset;
            }
        }
    }
}
