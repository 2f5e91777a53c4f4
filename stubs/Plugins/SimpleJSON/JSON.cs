// Stands in for SimpleJSON: JSON, the parser.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SimpleJSON
{
    public static class JSON
    {
        // Parses the value that starts at position; null when only white space is left.
        public static JSONNode Parse(string aJSON, int position)
        {
            int i = position;
            return ParseValue(aJSON, ref i);
        }

        static JSONNode ParseValue(string s, ref int i)
        {
            SkipSpace(s, ref i);
            if (i >= s.Length)
            {
                return null;
            }
            JSONNode node = new JSONNode();
            char c = s[i];
            if (c == '"')
            {
                node.quoted = true;
                node.Value = ParseString(s, ref i);
                return node;
            }
            if (c != '{' && c != '[')
            {
                int start = i;
                while (i < s.Length && ",:]} \t\r\n".IndexOf(s[i]) < 0)
                {
                    i++;
                }
                node.Value = s.Substring(start, i - start);
                return node;
            }
            node.isArray = c == '[';
            node.Children = new List<JSONNode>();
            char close = node.isArray ? ']' : '}';
            i++;
            SkipSpace(s, ref i);
            if (i < s.Length && s[i] == close)
            {
                i++;
                return node;
            }
            while (true)
            {
                string key = string.Empty;
                if (!node.isArray)
                {
                    SkipSpace(s, ref i);
                    key = ParseString(s, ref i);
                    SkipSpace(s, ref i);
                    Expect(s, ref i, ':');
                }
                JSONNode child = ParseValue(s, ref i);
                if (child == null)
                {
                    throw new FormatException("JSON Parse: value expected at " + i);
                }
                child.Key = key;
                node.Children.Add(child);
                SkipSpace(s, ref i);
                if (i < s.Length && s[i] == close)
                {
                    i++;
                    return node;
                }
                Expect(s, ref i, ',');
            }
        }

        static string ParseString(string s, ref int i)
        {
            Expect(s, ref i, '"');
            StringBuilder sb = new StringBuilder();
            for (; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '"')
                {
                    i++;
                    return sb.ToString();
                }
                if (c == '\\' && ++i < s.Length)
                {
                    c = s[i];
                    switch (c)
                    {
                        case 'b': c = '\b'; break;
                        case 'f': c = '\f'; break;
                        case 'n': c = '\n'; break;
                        case 'r': c = '\r'; break;
                        case 't': c = '\t'; break;
                        case 'u':
                            c = (char)int.Parse(s.Substring(i + 1, 4), NumberStyles.HexNumber);
                            i += 4;
                            break;
                    }
                }
                sb.Append(c);
            }
            throw new FormatException("JSON Parse: unterminated string");
        }

        static void Expect(string s, ref int i, char c)
        {
            if (i >= s.Length || s[i] != c)
            {
                throw new FormatException("JSON Parse: '" + c + "' expected at " + i);
            }
            i++;
        }

        static void SkipSpace(string s, ref int i)
        {
            while (i < s.Length && char.IsWhiteSpace(s[i]))
            {
                i++;
            }
        }
    }
}
