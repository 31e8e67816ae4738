/*
 * Runs the template-method program and checks that it prints three lines, one per sender in email,
 * pager, SMS order, each naming the operator.
 */
namespace Patterns.Tests
{
    public class TemplateMethodPatternTests
    {
        [Fact]
        public void ProgramNotifiesTheOperatorThroughEachSender()
        {
            string[] lines = ProgramRun.Lines("TemplateMethodPattern");

            Assert.Equal(3, lines.Length);
            Assert.Contains("email to alice@example.com", lines[0]);
            Assert.Contains("page to 555-0100", lines[1]);
            Assert.Contains("SMS to 555-0199", lines[2]);
            Assert.All(lines, line => Assert.Contains("Alice", line));
        }
    }
}
