/*
 * Tree node that evaluates its left child, then its right child, and returns left minus right;
 * ToString prints the pair in parenthesized infix form.
 */
using InterpreterPattern.ExpressionBase;

namespace InterpreterPattern.NonterminalExpressions
{
	public class SubtractionExpression : IExpressionBase
	{
		private IExpressionBase _expr1;
		private IExpressionBase _expr2;

		public SubtractionExpression(IExpressionBase expr1, IExpressionBase expr2)
		{
			_expr1 = expr1;
			_expr2 = expr2;
		}

		public int Evaluate()
		{
			int first = _expr1.Evaluate();
			int second = _expr2.Evaluate();
			// Operand order matters: the prefix input "- 5 2" builds this node with 5 and 2 and
			// evaluates to 3.
			return first - second;
		}

		public override string ToString()
		{
			return string.Format("({0} - {1})", _expr1, _expr2);
		}
	}
}
