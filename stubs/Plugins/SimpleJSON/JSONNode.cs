// Stands in for SimpleJSON: JSONNode, a parsed JSON object, array or value.
using System.Collections.Generic;
using System.Globalization;

namespace SimpleJSON
{
    public class JSONNode
    {
        // The name under its object; empty for array items and the root.
        public string Key = string.Empty;
        // The text of a value; empty for objects and arrays.
        public string Value = string.Empty;
        // The items of an object or array, in order; null for a value.
        public List<JSONNode> Children;
        internal bool isArray;
        internal bool quoted;

        public JSONNode this[string key]
        {
            get
            {
                if (Children != null)
                {
                    foreach (JSONNode node in Children)
                    {
                        if (node.Key == key)
                        {
                            return node;
                        }
                    }
                }
                return null;
            }
        }

        public JSONNode this[int index]
        {
            get { return Children != null && index >= 0 && index < Children.Count ? Children[index] : null; }
        }

        public int Count
        {
            get { return Children != null ? Children.Count : 0; }
        }

        public bool IsArray()
        {
            return isArray;
        }

        // An unquoted true or false.
        public bool likeBool
        {
            get { return !quoted && Children == null && (Value == "true" || Value == "false"); }
        }

        // An unquoted number.
        public bool likeNumber
        {
            get
            {
                double d;
                return !quoted && Children == null && double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            }
        }
    }
}
