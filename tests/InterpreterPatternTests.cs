/*
 * Tests the interpreter program end to end, the sentence translator, and the prefix-expression
 * parser's output and errors.
 */
using System;
using InterpreterPattern;
using InterpreterPattern.ExpressionBase;

namespace Patterns.Tests
{
    public class InterpreterPatternTests
    {
        [Fact]
        public void ProgramTranslatesItsSentence()
        {
            Assert.Equal(new[] { "这是一个苹果。" }, ProgramRun.Lines("InterpreterPattern"));
        }

        [Fact]
        public void TranslateEndsEachSentenceWithAChineseFullStop()
        {
            // Two sentences yield two Chinese full stops, and capitalized words are still
            // translated.
            Assert.Equal("苹果是这。这是一个苹果。", Translator.Translate("Apple is this. This is an apple."));
        }

        [Fact]
        public void ParserBuildsANestedPrefixExpression()
        {
            // In prefix form "+ 10 4" is 14 and "- 7 2" is 5, so the outer minus gives 14 - 5 = 9.
            IExpressionBase expression = new Parser().Parse("- + 10 4 - 7 2");

            Assert.Equal("((10 + 4) - (7 - 2))", expression.ToString());
            Assert.Equal(9, expression.Evaluate());
        }

        [Fact]
        public void ParserRejectsAnUnknownOperator()
        {
            InvalidOperationException error = Assert.Throws<InvalidOperationException>(() => new Parser().Parse("* 2 3"));
            Assert.Equal("Invalid Symbol (*)", error.Message);
        }
    }
}
