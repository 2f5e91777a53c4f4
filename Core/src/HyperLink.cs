/// <summary>
/// Data for one clickable link: shown text, hex colour, and the type and Lua table passed on click.
/// </summary>
public class HyperLink {
    public int type;
    public LuaInterface.LuaTable tab;
    public string linkTxt;
    public string color;
}
