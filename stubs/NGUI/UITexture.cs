// Stands in for NGUI: UITexture, a widget that draws one texture.
using UnityEngine;

public class UITexture : UIWidget
{
    public Texture mainTexture;
    public Material material;
    public Shader shader;
}
