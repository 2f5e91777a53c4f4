/*
 * Generates a repeatable set of random ground points inside a cube or sector around the owning
 * entity, then hands them out one at a time. StartEvent builds the list through CreateRandomPoint,
 * which copies the configured area, scales it by the owner's scale and passes it to the cube or
 * sector sampler; the event then finishes at once. Both samplers reseed Unity's global random
 * generator with the skill seed, so a given seed yields the same points. Both stop after 2001
 * tries or once TargetNum points are kept. GetPoint walks the list with a cursor that wraps round.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;

[EventTypeDeclare(SkillEventTypeDefine.RandomPointEvent)]
public class RandomPointEvent : LogicEvent
{
    /// <summary>
    /// Cursor into pointList for GetPoint; it wraps back to the start after the last point.
    /// </summary>
    private int pointCount = 0;
    private List<Vector3> pointList;
    private AreaCheckVo areaVo;

    public RandomPointEvent(): base()
    {
    }

    private void CreateRandomPoint()
    {
        pointList = new List<Vector3>();
        AreaCheckVo checkArea = (AreaCheckVo)GetProperty("CheckArea");
        // A pooled skill keeps its events for the next cast, so the configured area is scaled on a
        // copy.
        areaVo = new AreaCheckVo { area = checkArea.area, cubeSize = checkArea.cubeSize, cubeOffPosition = checkArea.cubeOffPosition,
            sectorRadius = checkArea.sectorRadius, sectorHeight = checkArea.sectorHeight, sectorAngle = checkArea.sectorAngle,
            sectorOffAngle = checkArea.sectorOffAngle, sectorCleanRadius = checkArea.sectorCleanRadius, sectorOffPosition = checkArea.sectorOffPosition };

        // Every area size and offset is multiplied by the owner's scale; at scale 2 the cube is
        // twice as large and twice as far offset. Angles are not scaled.
        areaVo.cubeSize *= item.Scale;
        areaVo.cubeOffPosition *= item.Scale;
        areaVo.sectorRadius *= item.Scale;
        areaVo.sectorHeight *= item.Scale;
        areaVo.sectorCleanRadius *= item.Scale;
        areaVo.sectorOffPosition *= item.Scale;

        if (areaVo.area == AreaType.Cube)
        {
            this.CreateCubePoint();
        }
        else
        {
            this.CreateSectorPoint();
        }
    }

    private void CreateCubePoint()
    {
        // Reseeding the shared UnityEngine.Random makes the sample sequence depend only on the
        // skill seed, and it also restarts the sequence seen by any other user of
        // UnityEngine.Random.
        UnityEngine.Random.seed = m_skill.skillSeed;
        int count = 0;
        int overCount = 0;

        // Area centre: the owner's position plus the cube offset turned into the owner's facing.
        Vector3 position = item.Position + item.transform.rotation * areaVo.cubeOffPosition;
        // Half extents, so the samples below span the full cube size centred on the area.
        Vector3 size = areaVo.cubeSize / 2;
        // The cube takes the owner's rotation plus sectorOffAngle as an extra yaw, reusing the
        // sector angle field.
        Quaternion rotate = Quaternion.Euler(item.transform.eulerAngles + new Vector3(0, areaVo.sectorOffAngle, 0));
        while (true)
        {
            if (overCount > 2000)
            {
                break;
            }

            // Sampled uniformly in an axis-aligned rectangle on the XZ plane at the centre's
            // height, then turned about the centre while keeping its distance. With centre
            // (0,0,0), a sample at (1,0,0) and an owner yaw of 90, the point becomes (0,0,-1).
            Vector2 sample = new Vector2(UnityEngine.Random.Range(position.x - size.x, position.x + size.x), UnityEngine.Random.Range(position.z - size.z, position.z + size.z));
            Vector3 point = new Vector3(sample.x, position.y, sample.y);
            float mag = (point - position).magnitude;
            point = position + rotate * (point - position).normalized * mag;
            bool canAdd = true;
            for (int i = 0; i < pointList.Count; ++i)
            {
                // A candidate closer than Interval to any kept point is dropped; with Interval 0
                // nothing is dropped, since no distance is below 0.
                if (Vector3.Distance(pointList[i], point) < (float)GetProperty("Interval"))
                {
                    canAdd = false;
                    break;
                }
            }
            if (canAdd)
            {
                pointList.Add(point);
                count++;
                // The count is compared only after an add, so a TargetNum of 0 keeps one point,
                // the same as 1.
                if (count >= (int)GetProperty("TargetNum"))
                {
                    break;
                }
            }
            overCount++;
        }
    }

    private void CreateSectorPoint()
    {
        UnityEngine.Random.seed = m_skill.skillSeed;
        int count = 0;
        int overCount = 0;

        // Only the yaw offset; the owner's own facing enters through transform.forward below.
        Quaternion rotate = Quaternion.Euler(new Vector3(0, areaVo.sectorOffAngle, 0));
        // Sector centre: the owner's position plus the sector offset turned into the owner's
        // facing.
        Vector3 m_offPosition = item.Position + item.transform.rotation * areaVo.sectorOffPosition;
        while (true)
        {
            if (overCount > 2000)
            {
                break;
            }

            // Uniform sample inside a disc of sectorRadius, mapped onto the XZ plane at the
            // centre's height.
            Vector2 srcPos = UnityEngine.Random.insideUnitCircle * areaVo.sectorRadius;
            Vector3 point = new Vector3(m_offPosition.x + srcPos.x, m_offPosition.y, m_offPosition.z + srcPos.y);
            Vector3 areaForward = rotate * item.transform.forward;
            Vector3 chkVector = point - m_offPosition;
            // Angle in degrees, 0 to 180, between the sector's forward and the direction to the
            // candidate.
            float chkAngle = Mathf.Acos(Vector3.Dot(areaForward.normalized, chkVector.normalized)) * Mathf.Rad2Deg;

            // Accepts up to half the sector angle on either side; a sectorAngle of 90 allows 45
            // degrees each way.
            if (chkAngle <= areaVo.sectorAngle / 2)
            {
                bool canAdd = true;
                // Points within sectorCleanRadius of the centre are rejected, which turns the
                // sector into a ring segment.
                if (Vector3.Distance(m_offPosition, point) < areaVo.sectorCleanRadius)
                {
                    canAdd = false;
                }
                else
                {
                    for (int i = 0; i < pointList.Count; ++i)
                    {
                        if (Vector3.Distance(pointList[i], point) < (float)GetProperty("Interval"))
                        {
                            canAdd = false;
                            break;
                        }
                    }
                }

                if (canAdd)
                {
                    pointList.Add(point);
                    count++;
                    if (count >= (int)GetProperty("TargetNum"))
                    {
                        break;
                    }
                }
            }

            overCount++;
        }
    }

    /// <summary>
    /// Returns the points in the order they were made. With three points, the fourth call wraps the
    /// cursor from 3 to 0 and returns the first point again. An empty list logs an error and
    /// returns Vector3.zero.
    /// </summary>
    public Vector3 GetPoint()
    {
        if (pointList.Count <= 0)
        {
            Debug.LogError("Random point num is zero!!!");
            return Vector3.zero;
        }
        if (pointCount < pointList.Count)
        {
            return pointList[pointCount++];
        }
        else
        {
            pointCount -= pointList.Count;
            return pointList[pointCount++];
        }
    }

	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
        // Points are built once per start, and the event finishes at once, so they are ready for
        // later GetPoint calls.
        this.CreateRandomPoint();
		this.SetDone();
	}

	protected override void InitParams()
	{
		base.InitParams();
        isShow = true;

	}

	protected override void InitProperties()
	{
		base.InitProperties();
        DefineProperty("CheckArea", typeof(AreaCheckVo), new AreaCheckVo());
        DefineProperty("Interval", typeof(float), 0f);
        DefineProperty("TargetNum", typeof(int), 0);
        
	}
}
