/*
 * Interprets one English word by appending to the shared StringBuilder whatever
 * ChineseEnglishDict.GetChinese returns for it.
 */
using System;
using System.Linq;
using System.Text;

namespace InterpreterPattern
{
    /// <summary>
    /// 单词的解释器 WordExpression.cs
    /// </summary>
    public class WordExpression : IExpression
    {
        private string _value;

        public WordExpression(string value)
        {
            _value = value;
        }

        /// <summary>
        /// 将英文的单词翻译成中文
        /// </summary>
        public void Interpret(StringBuilder sb)
        {
            // The word is lowercased first, so "This" and "this" look up the same key.
            sb.Append(ChineseEnglishDict.GetChinese(_value.ToLower()));
        }
    }
}
