// Stands in for NGUI: UISprite, a widget that draws one sprite of an atlas.
using UnityEngine;

public class UISprite : UIWidget
{
    public UIAtlas atlas;
    public string spriteName;

    float mFillAmount = 1f;

    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); }
    }

    public void MakePixelPerfect()
    {
        UISpriteData sp = atlas != null ? atlas.GetSprite(spriteName) : null;
        if (sp != null)
        {
            width = sp.width;
            height = sp.height;
        }
    }
}
