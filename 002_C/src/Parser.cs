/*
 * Builds an expression tree from space-separated prefix tokens by recursive descent. Parse splits
 * the text into one mutable token list. ParseNextExpression and ParseNonTerminalExpression remove
 * tokens from its front, so each call leaves the list at the next unread token.
 */
using System;
using System.Collections.Generic;

using InterpreterPattern.ExpressionBase;
using InterpreterPattern.TerminalExpression;
using InterpreterPattern.NonterminalExpressions;

namespace InterpreterPattern
{
	public class Parser
	{
		// Parse polish (prefix) notation and return expression
		public IExpressionBase Parse(string polish)
		{
			// Split by spaces and call ParseNextExpression
			string[] values = polish.Split(' ');
			List<string> symbols = new List<string>(values);

			// Only the first complete expression is returned; extra tokens such as the 3 in "+ 1 2
			// 3" are left unread.
			return ParseNextExpression(symbols);
		}

		public IExpressionBase ParseNextExpression(List<string> symbols)
		{
			// Test to see if the string value is an integer
			int intValue;
			// Too few operands, as in "+ 1", leave the list empty here, and indexing it throws.
			if (Int32.TryParse(symbols[0], out intValue))
			{
				// integer
				symbols.RemoveAt(0);
				return new IntegerExpression(intValue);
			}

			return ParseNonTerminalExpression(symbols);
		}

		private IExpressionBase ParseNonTerminalExpression(List<string> symbols)
		{
			string operation = symbols[0];
			symbols.RemoveAt(0);
			// Both operands are parsed before the operator is checked. Example: "- + 1 2 3" gives
			// expr1 (1 + 2) and expr2 3, so the result evaluates to 0.
			IExpressionBase expr1 = ParseNextExpression(symbols);
			IExpressionBase expr2 = ParseNextExpression(symbols);

			switch (operation)
			{
				case "+":
					return new AdditionExpression(expr1, expr2);

				case "-":
					return new SubtractionExpression(expr1, expr2);

				default:
					string message = string.Format("Invalid Symbol ({0})", operation);
					throw new InvalidOperationException(message);
			}
		}
	}
}
