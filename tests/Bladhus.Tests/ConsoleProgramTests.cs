/*
 * Runs the console program's entry point in an empty temporary folder. It then checks the
 * bladhus.xml it writes there for test-data customers, magazines and subscriptions.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Bladhus.Tests
{
    public class ConsoleProgramTests
    {
        [Fact]
        public void Console_program_writes_bladhus_xml_with_the_test_data()
        {
            string mappe = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mappe);
            string foer = Directory.GetCurrentDirectory();
            try
            {
                // The program is expected to write bladhus.xml into the working directory, which
                // is process-wide and so is restored in finally.
                Directory.SetCurrentDirectory(mappe);
                Assembly program = Assembly.Load("ConsoleApplication1");
                program.EntryPoint.Invoke(null, new object[] { new string[0] });

                string xml = File.ReadAllText(Path.Combine(mappe, "bladhus.xml"));
                Assert.Contains("<Navn>Lis</Navn>", xml);
                Assert.Contains("<BladNavn>Windows Phone med Andersen</BladNavn>", xml);
                // Splitting on the type marker gives one piece more than there are markers, so six
                // subscriptions give seven pieces.
                Assert.Equal(6, xml.Split(new[] { "i:type=\"Abonnement\"" }, StringSplitOptions.None).Length - 1);
            }
            finally
            {
                Directory.SetCurrentDirectory(foer);
                Directory.Delete(mappe, true);
            }
        }
    }
}
