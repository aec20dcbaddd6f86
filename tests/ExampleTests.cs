/*
 * Runs the host with codes 3 and 9 while console output goes to a string, then compares the exact
 * text.
 */
using System;
using System.IO;
using Xunit;

namespace Tests
{
    public class ExampleTests
    {
        [Fact]
        public void HostPrintsVersionsAndTheMessageOfEachCode()
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                Example.Program.Main(new[] { "3", "9" });
            }
            finally
            {
                // Restoring in finally keeps later tests writing to the real console even if Main
                // throws.
                Console.SetOut(console);
            }

            // Code 9 has no message, so its line ends after the colon; the empty last element
            // supplies the final newline.
            Assert.Equal(string.Join(Environment.NewLine,
                "76-71-56-6F-54-54-7A-38-49-6B-67-3D",
                "31-78-63-4E-36-51-6F-51-30-76-67-3D",
                "3: CPU和GPU使用率过高",
                "9: ",
                ""), output.ToString());
        }
    }
}
