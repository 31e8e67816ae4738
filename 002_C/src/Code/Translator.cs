/*
 * Translates a sentence by splitting it into period-separated segments and each segment into
 * space-separated words. It builds one expression per word plus a period symbol per segment, then
 * interprets them all in order into one StringBuilder.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace InterpreterPattern
{
    /// <summary>
    /// 翻译类，负责将句子解释成中文  Translator.cs
    /// </summary>
    public static class Translator
    {
        /// <summary>
        /// 翻译方法
        /// </summary>
        public static string Translate(string sentence)
        {
            StringBuilder sb = new StringBuilder();
            List<IExpression> expList = new List<IExpression>();

            //将句子拆分，这里测试简单的句子，最后一个单词需要加上个句号”.”
            //示例的句子：This is an apple.
            //这是一个苹果。
            string[] lineArr = sentence.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            // Example: "This is an apple." yields one segment, so four WordExpressions then one
            // SymbolExpression. A last segment lacking a period still gets one appended.
            foreach (string line in lineArr)
            {
                string[] wordArr = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string word in wordArr)
                {
                    //把所有单词都添加到解释器的列表中【类似于Compiler模式的词法分析】
                    expList.Add(new WordExpression(word));
                }

                //别忘记每行添加结束符句号“。”   
                expList.Add(new SymbolExpression("."));
            }

            //开始一个词法分析后的表达式树对象列表，依次对单词进行解释
            foreach (IExpression exp in expList)
            {
                //将结果传入Interpret()，方便每个解释器对象将对应的单词解释成中文
                exp.Interpret(sb);
            }

            // Empty or all-period input produces no expressions and returns an empty string.
            return sb.ToString();
        }
    }
}
