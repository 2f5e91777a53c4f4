// Stands in for NGUI: NGUIText, the text helpers of labels.
public static class NGUIText
{
    public static bool IsHex(char ch)
    {
        return (ch >= '0' && ch <= '9') || (ch >= 'a' && ch <= 'f') || (ch >= 'A' && ch <= 'F');
    }

    // Length of the [rrggbb], [rrggbbaa] or [-] tag at index, else 0.
    internal static int TagLength(string text, int index)
    {
        if (text[index] != '[') return 0;
        if (index + 2 < text.Length && text[index + 1] == '-' && text[index + 2] == ']') return 3;
        foreach (int n in new int[] { 6, 8 })
        {
            if (index + n + 1 >= text.Length || text[index + n + 1] != ']') continue;
            bool hex = true;
            for (int i = index + 1; i <= index + n; ++i) hex &= IsHex(text[i]);
            if (hex) return n + 2;
        }
        return 0;
    }
}
