/*
 * Holds one shared static instance of each model, plus helpers that split config strings by
 * semicolon, by comma, or into semicolon groups of comma parts.
 */
using System.Collections.Generic;

namespace Fight.Core
{
    /// <summary>
    /// 统一管理需用到的model类，以及常用的解析方法
    /// </summary>
    public class Models
    {
        private const char Semicolon = ';';
        private const char Comma = ',';

        public static PlayerModel playerModel = new PlayerModel();
        public static SkillModel skillModel = new SkillModel();
        public static SceneItemModel sceneItemModel = new SceneItemModel();
        public static BuffModel buffModel = new BuffModel();

        public static string[] SplitWithSemicolon(string str)
        {
            // Null or empty input returns null rather than an array, so callers must check before
            // indexing.
            if (!string.IsNullOrEmpty(str))//过滤掉为null加载失败的字符串
            {
                return str.Split(Semicolon);
            }
            return null;
        }


        public static string[] SplitWithComma(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                return str.Split(Comma);
            }
            return null;
        }

        /// <summary>
        /// 解析字符串 ； 直接传入，还能自动解析子集
        /// </summary>
        private static List<string[]> strList = new List<string[]>();
        /// <summary>
        /// Returns the same static list on every call, cleared first, so a caller must copy the
        /// result before calling Split again. For example "1,2;3" gives [["1","2"],["3"]], an empty
        /// segment as in "1;;2" adds a null entry, and null or empty input gives an empty list.
        /// </summary>
        public static List<string[]> Split(string str)
        {
            strList.Clear();
            string[] _strArray = SplitWithSemicolon(str);
            if (_strArray == null)
            {
                return strList;
            }
            for(int nIndex = 0; nIndex < _strArray.Length; ++nIndex)
            {
                string[] _subArray = SplitWithComma(_strArray[nIndex]);
                strList.Add(_subArray);
            }
            return strList;
        }
    }
}
