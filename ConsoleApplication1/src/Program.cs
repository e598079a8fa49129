/*
 * Fills shared static data with test records, saves it to bladhus.xml, then loads that same file
 * back.
 */
using System.IO;
using BladhusClassLibrary;
using BladhusInterfaceLibrary;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            GlobaleData.OpretTestBladhus();

            FileStream ud = new FileStream("bladhus.xml", FileMode.Create);
            GlobaleData.SaveBladhus(ud);
            // Closing releases the file before it is reopened for reading below.
            ud.Close();

            FileStream ind = new FileStream("bladhus.xml", FileMode.Open);
            GlobaleData.LoadBladhus(ind);
            ind.Close();

        }
    }
}
