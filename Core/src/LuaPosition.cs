/// <summary>
/// 供lua使用的坐标类
/// </summary>
public class LuaPosition {
    /// <summary>
    /// Plain mutable fields rather than a Vector3, so scripting code reads x, y and z directly.
    /// </summary>
    public float x;
    public float y;
    public float z;
}
