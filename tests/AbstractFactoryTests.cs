/*
 * Checks the clothing factory end to end by running the built program, and directly by using a
 * FashionWomanClothes factory and capturing its console output.
 */
using System;
using System.IO;
using AbstractFactory;

namespace Patterns.Tests
{
    public class AbstractFactoryTests
    {
        [Fact]
        public void ProgramAssemblesTheConfiguredMansClothes()
        {
            Assert.Equal(new[] { "My Clothes:", "Coat:男 时尚", "Trousers:男 时尚" }, ProgramRun.Lines("AbstractFactory"));
        }

        [Fact]
        public void WomansFactoryGivesWomansCoatAndTrousers()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                new CreateClothes(new FashionWomanClothes()).ShowMyClothes();
            }
            finally
            {
                // Restored in finally so a failure doesn't leave later tests writing into this
                // StringWriter.
                Console.SetOut(console);
            }
            // Stripping \r makes the comparison independent of platform line endings.
            Assert.Equal("My Clothes:\nCoat:女 时尚\nTrousers:女 时尚\n", output.ToString().Replace("\r", ""));
        }
    }
}
