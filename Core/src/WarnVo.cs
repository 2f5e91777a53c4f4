/*
 * Warning-area settings: timing, shape (sector by default, radius 10, angle 100), cube size,
 * offsets raised 0.01 above ground, icon layout and mount point.
 */
using UnityEngine;

public class WarnVo
{
	public float duration;
	public float delayDuration;
	public AreaType area = AreaType.Sector;
	public Vector2 cubeSize = Vector2.one;
	public float sectorRadius = 10f;
	public float sectorAngle = 100f;
	public float sectorCleanRadius;
	public Vector3 cubeOffPosition = new Vector3(0f, 0.01f, 0f);
	public Vector3 sectorOffPosition = new Vector3(0f, 0.01f, 0f);
	public float sectorOffAngle;
	public int warnIconCount;
	public float warnIconScale;
	public float warnIconOffset;
	public MountPoint mountPoint;
}
