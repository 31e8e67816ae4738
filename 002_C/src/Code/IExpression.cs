using System.Text;

namespace InterpreterPattern
{
    /// <summary>
    /// 抽象解释器 IExpression.cs
    /// </summary>
    internal interface IExpression
    {
        /// <summary>
        /// Implementations append to the shared builder, so call order sets output order.
        /// </summary>
        void Interpret(StringBuilder sb);
    }
}
