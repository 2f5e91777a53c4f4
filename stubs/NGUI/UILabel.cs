// Stands in for NGUI: UILabel, a widget that prints text; it sizes itself to its text.
using System.Text;
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
        Shadow,
        Outline,
    }

    public UIFont bitmapFont;
    public Effect effectStyle = Effect.None;
    public int fontSize = 16;
    public int spacingX;

    string mText = "";

    public string text
    {
        get { return mText; }
        set
        {
            mText = value ?? "";
            int lineWidth = 0, lines = mText.Length > 0 ? 1 : 0;
            width = 0;
            for (int i = 0; i < mText.Length; )
            {
                int tag = NGUIText.TagLength(mText, i);
                if (tag > 0) { i += tag; continue; }
                if (mText[i] == '\n') { lineWidth = 0; ++lines; }
                else lineWidth += CharWidth(mText[i]);
                width = Mathf.Max(width, lineWidth);
                ++i;
            }
            height = lines * fontSize;
            mChanged = true;
        }
    }

    /// <summary>
    /// Width is estimated here rather than measured from the font as in NGUI: a character below 128
    /// counts half the font size rounded up (16 gives 8), any other the full size, each plus
    /// spacingX.
    /// </summary>
    int CharWidth(char ch)
    {
        return (ch < 128 ? (fontSize + 1) / 2 : fontSize) + spacingX;
    }

    // Breaks text into lines no wider than the label, keeping colour tags whole.
    public bool Wrap(string text, out string final)
    {
        StringBuilder sb = new StringBuilder();
        int x = 0;
        for (int i = 0; i < text.Length; )
        {
            int tag = NGUIText.TagLength(text, i);
            if (tag > 0)
            {
                sb.Append(text, i, tag);
                i += tag;
                continue;
            }
            char ch = text[i++];
            if (ch == '\n') x = 0;
            else
            {
                int w = CharWidth(ch);
                if (x > 0 && x + w > width)
                {
                    sb.Append('\n');
                    x = 0;
                }
                x += w;
            }
            sb.Append(ch);
        }
        final = sb.ToString();
        // This always returns true here; NGUI's Wrap returns false when the text does not fit the
        // label's height.
        return true;
    }
}
