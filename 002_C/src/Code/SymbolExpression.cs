/*
 * Interprets punctuation tokens by appending a Chinese counterpart to the shared StringBuilder;
 * only a period produces output.
 */
using System.Linq;
using System.Text;

namespace InterpreterPattern
{
    /// <summary>
    /// 符号解释器 SymbolExpression.cs
    /// </summary>
    public class SymbolExpression : IExpression
    {
        private string _value;

        public SymbolExpression(string value)
        {
            _value = value;
        }

        /// <summary>
        /// 将句号翻译成中文的句号
        /// </summary>
        public void Interpret(StringBuilder sb)
        {
            switch (_value)
            {
                case ".":
                    sb.Append("。");
                    break;
                // Any other symbol appends nothing, so it is silently dropped from the
                // translation.
                default:
                    break;
            }
        }
    }
}
