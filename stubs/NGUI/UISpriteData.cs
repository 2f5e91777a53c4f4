// Stands in for NGUI: UISpriteData, one sprite's entry in an atlas.
public class UISpriteData
{
    public string name;
    public int width;
    public int height;
}
