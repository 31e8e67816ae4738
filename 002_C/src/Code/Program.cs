/*
 * Runs the interpreter example: it translates one fixed English sentence with Translator and
 * prints the result.
 */
using System;

namespace InterpreterPattern
{
    class Program
    {
        static void Main(string[] args)
        {
            // 例如，你一个单词也不认识，你可以用解释器模式将句子翻译过来：
            //  翻译的句子：This is an apple.  （原文是英文）
            //  翻译之后：这是一个苹果。 （原文是英文）
            string sentence = "This is an apple.";
            string result = Translator.Translate(sentence);
            Console.WriteLine(result);

            // Waits for input so the console window stays open.
            Console.Read();
        }
    }
}
