/*
 * Runs the built FactoryMethod program and expects exactly one output line.
 */
namespace Patterns.Tests
{
    public class FactoryMethodTests
    {
        [Fact]
        public void ProgramShowsTheConfiguredFactorysCoat()
        {
            Assert.Equal(new[] { "这件是商务上衣" }, ProgramRun.Lines("FactoryMethod"));
        }
    }
}
