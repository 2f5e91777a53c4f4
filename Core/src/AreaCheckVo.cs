/*
 * Plain settings for an area check, either a sector or a cube as chosen by area, plus the drawing
 * color and the mount point used for sector attacks.
 */
using UnityEngine;

public class AreaCheckVo
{
    public float sectorOffAngle = 0f;  //扇形区域向左右偏移量

    public float sectorCleanRadius = 0f;  //扇形行动距离

    public AreaType area = AreaType.Sector;

    /// <summary>
    /// 坐标类型，用于扇形攻击
    /// </summary>
    public MountPoint mountPoint;

    /// <summary>
    /// 绘制的颜色
    /// </summary>
    public Color color = Color.green;
    //立方体检测的相关属性
    public Vector3 cubeSize = Vector3.one;
    /// <summary>
    /// Both shape offsets default to a small lift of 0.01 on y.
    /// </summary>
    public Vector3 cubeOffPosition = new Vector3(0f, 0.01f, 0f);
    //扇形检测的相关属性
    public float sectorRadius = 10;
    public float sectorAngle = 100;
    public float sectorHeight = 1f;
    public Vector3 sectorOffPosition = new Vector3(0f, 0.01f, 0f);
}
