/*
 * Maps a fixed set of four lowercase English words to their Chinese equivalents.
 */
using System.Collections.Generic;

namespace InterpreterPattern
{
    /// <summary>
    /// 英汉字典 ChineseEnglishDict.cs
    /// </summary>
    public static class ChineseEnglishDict
    {
        private static Dictionary<string, string> _dictionary = new Dictionary<string, string>
        {
            { "this", "这" },
            { "is", "是" },
            { "an", "一个" },
            { "apple", "苹果" }
        };

        /// <summary>
        /// 返回英文单词对应的中文
        /// </summary>
        public static string GetChinese(string value)
        {
            // Lookup is case-sensitive and throws KeyNotFoundException for any word not in the
            // table, such as "Apple".
            return _dictionary[value];
        }
    }
}
