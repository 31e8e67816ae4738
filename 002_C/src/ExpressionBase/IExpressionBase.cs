/*
 * Common contract for expression tree nodes: each node evaluates itself to an int.
 */
namespace InterpreterPattern.ExpressionBase
{
	public interface IExpressionBase
	{
		int Evaluate();
	}
}
