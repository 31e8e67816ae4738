/*
 * Leaf node holding a fixed int read from one token; evaluating it returns that value, and
 * ToString prints it.
 */
using InterpreterPattern.ExpressionBase;

namespace InterpreterPattern.TerminalExpression
{
	public class IntegerExpression : IExpressionBase
	{
		private int _value;

		public IntegerExpression(int value)
		{
			_value = value;
		}

		public int Evaluate()
		{
			return _value;
		}

		public override string ToString()
		{
			return _value.ToString();
		}
	}
}
