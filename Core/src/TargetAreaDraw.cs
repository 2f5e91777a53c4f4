/*
 * Draws Gizmo wireframes of a skill's target-check areas. SetEvents collects each TargetCheckEvent
 * with its CheckArea and mount point, and the draw helpers turn a box or a sector into line
 * segments relative to a transform. SectorMeshCreator builds a flat ring-sector mesh and caches
 * it, rebuilding only when an input changes beyond the configured precision. DrawSectorMesh
 * extrudes that mesh upward into a prism. Both helpers divide local offsets by the transform's
 * lossy scale before TransformPoint, so sizes and offsets come out in world units.
 */
using Fight.Core;
using UnityEngine;
using System.Collections.Generic;

public class TargetAreaDraw {
    /// <summary>
    /// 角度的精度
    /// </summary>
    public int angleDegreePrecision = 1000;

    /// <summary>
    /// 半径精度
    /// </summary>
    public int radiusPrecision = 1000;

    /// <summary>
    /// Keeps the last built mesh together with the inputs that produced it. CreateMesh receives
    /// height but neither stores nor compares it, so a change in height alone returns the cached
    /// mesh.
    /// </summary>
    public class SectorMeshCreator {
        private float radius;
        private float angleDegree;
        private int segments;
        private float offAngle;
        private float cleanRadius;
        private Vector3 offPosition;
        private Mesh cacheMesh;
        /// <summary>
        /// 创建扇形网格。
        /// 返回一个网格类型，此网格有顶点，uv和三角面组成。
        /// </summary>
        /// <param name="radius">扇形的半径。</param>
        /// <param name="angleDegree">扇形的角度，以度数来度量。</param>
        /// <param name="offAngle">旋转偏移角度。默认正前方为0度角。</param>
        /// <param name="offPosition">位置偏移。</param>
        /// <param name="segments">网格内uv和三角面的划分，值越大，网格内容的细分就更细。segment应大于等于1，值小于1时取1。</param>
        /// <returns>网格对象。</returns>
        public Mesh CreateMesh(float radius, float angleDegree, float height, float offAngle, Vector3 offPosition, int segments, int angleDegreePrecision, int radiusPrecision, float cleanRadius)
        {
            // A new creator holds segments 0, so the first call with any nonzero segment count
            // always builds a mesh.
            if (checkDiff(radius, angleDegree, offAngle, offPosition, segments, angleDegreePrecision, radiusPrecision, cleanRadius))
            {
                Mesh mesh = Create(radius, angleDegree, offAngle, offPosition, segments, cleanRadius);
                if (mesh != null)
                {
                    // The cache and the stored inputs change only when a new mesh is built.
                    cacheMesh = mesh;
                    this.radius = radius;
                    this.angleDegree = angleDegree;
                    this.segments = segments;
                    this.offAngle = offAngle;
                    this.offPosition = offPosition;
                    this.cleanRadius = cleanRadius;
                }
            }
            return cacheMesh;
        }

        /// <summary>
        /// Builds a triangle strip covering the ring sector between cleanRadius and radius, on the
        /// plane y = offPosition.y. Angles are measured from +x toward +z.
        /// </summary>
        private Mesh Create(float radius, float angleDegree,  float offAngle, Vector3 offPosition, int segments, float cleanRadius)
        {
            //segment数不能少于1个
            if (segments <= 0)
                segments = 1;

            var mesh = new Mesh();
            //根据segment算出拥有的顶点数和uv，最少三个顶点数及uv
            //两侧的点一样，再加上起始点一个，收尾4个点的方向一样，减一个点
            var vertices = new Vector3[3 + segments * 2 - 1];

            //角度计算成弧度
            offAngle = Mathf.Deg2Rad * offAngle;
            float angleRad = Mathf.Deg2Rad * angleDegree;
            // Starts half the sweep past offAngle and steps downward, so the arc is centred on
            // offAngle. With angleDegree 90 and segments 20, it runs from +45° to −45° around
            // offAngle in 4.5° steps.
            float currRad = angleRad / 2 + offAngle;
            //根据segments计算每个三角面的间距度数
            float angleRadSeg = angleRad / segments;

            //自定义扇形的顶点坐标
            for (int i = 0; i < vertices.Length; i += 2)
            {
                // Even indices are inner points at cleanRadius and odd indices are outer points at
                // radius. A cleanRadius of 0 collapses all inner points onto offPosition and gives
                // a plain sector.
                vertices[i] = new Vector3(Mathf.Cos(currRad)*cleanRadius + offPosition.x, offPosition.y, Mathf.Sin(currRad)*cleanRadius + offPosition.z);
                vertices[i+1] = new Vector3(Mathf.Cos(currRad)*radius + offPosition.x, offPosition.y, Mathf.Sin(currRad)*radius + offPosition.z);
                //根据角度计算每个顶点相对于圆点的坐标，起始坐标右上角，顺时针计算，与网格坐标相对应
                currRad -= angleRadSeg;
            }

            //根据扇形顶点的数目，构建三角面的数组（三个点一个面）
            //每组顶点中的点，两两配合圆心，组成两个三角面
            var triangles = new int[segments * 3 * 2];
            // Consecutive triples (v, v+1, v+2) for v from 0 to 2 × segments − 1 form 2 × segments
            // triangles that alternate between inner and outer points. The last triangle ends on
            // the final vertex, 2 × segments + 1.
            int t = 0;
            int v = 0;
            while (t < triangles.Length)
            {
                triangles[t + 0] = v;
                triangles[t + 1] = v + 1;
                triangles[t + 2] = v + 2;

                t = t + 3;
                v++;
            }
            //网格赋值
            mesh.vertices = vertices;
            mesh.triangles = triangles;

            //依次赋予与顶点相同数目的uv，取顶点的x和z坐标
            var uvs = new Vector2[vertices.Length];
            for (int i = 0; i < uvs.Length; i++)
            {
                // UVs are the raw x and z positions, not normalised to the range 0 to 1.
                uvs[i] = new Vector2(vertices[i].x, vertices[i].z);
            }

            mesh.uv = uvs;
            return mesh;
        }

        /// <summary>
        /// Angle and radius differences are scaled by their precision and truncated toward zero.
        /// With precision 1000, a radius of 5.0009 against 5.0 gives 0.9, which truncates to 0, so
        /// the cached mesh is reused. offAngle and cleanRadius must match exactly, and offPosition
        /// is compared with Unity's approximate Vector3 inequality.
        /// </summary>
        private bool checkDiff(float radius, float angleDegree, float offAngle, Vector3 offPosition, int segments, int angleDegreePrecision, int radiusPrecision, float cleanRadius)
        {
            if (segments != this.segments)
                return true;

            float diff = angleDegree - this.angleDegree;
            if ((int)(diff * angleDegreePrecision) != 0)
                return true;

            diff = radius - this.radius;
            if ((int)(diff * radiusPrecision) != 0)
                return true;
            if (offAngle != this.offAngle)
                return true;
            if (cleanRadius != this.cleanRadius)
                return true;
            if (offPosition != this.offPosition)
                return true;

            return false;
        }
    }

    //扇形
    SectorMeshCreator creator = new SectorMeshCreator();

    //所有的区域event
    private List<BaseEvent> areaEvents = new List<BaseEvent>();
    //所有的区域
    private List<AreaCheckVo> areas = new List<AreaCheckVo>();

    //预览下是否显示
    private bool isAbleShow = true;

    //构造函数
    public TargetAreaDraw() {

    }

    /// <summary>
    /// 设置当前要显示的Event
    /// </summary>
    public void SetEvents(List<BaseEvent> events) {
        // Rebuilds both lists from scratch, keeping areaEvents and areas index-aligned with one
        // entry per TargetCheckEvent.
        areaEvents.Clear();
        areas.Clear();

        for (int i = 0; i < events.Count; i++) {
            if (events[i].eventItemType == SkillEventTypeDefine.TargetCheckEvent) {
                areaEvents.Add(events[i]);
                AreaCheckVo targetArea = (AreaCheckVo)events[i].GetProperty("CheckArea");
                // Copies the event's MountPoint property onto its area, read as an int and
                // converted to the enum.
                targetArea.mountPoint = (MountPoint)(int)events[i].GetProperty("MountPoint");
                areas.Add(targetArea);
            }
        }
    }

    public void SetEnable(bool enable) {
        isAbleShow = enable;
    }

    /// <summary>
    /// 画一个立方体
    /// </summary>
    private void DrawCubeMesh(Transform pointTransform, float offAngle, Vector3 position,Vector3 size) {
        // Corners are built around the origin in x and z, from 0 up to size.y in height, then
        // rotated about the up axis by offAngle and only then shifted by position. Size (2, 1, 4)
        // gives corners at x ±1, z ±2 and y 0 or 1 before rotation.
        Quaternion q = Quaternion.AngleAxis(offAngle, Vector3.up);
        Vector3[] r = new Vector3[8];
        float x = size.x * 0.5f;
        float z = size.z * 0.5f;
        float xl = -x;
        float xr = x;
        float zf = z;
        float zb = -z;
        // Indices 0–3 are the bottom face and 4–7 the top face, listed in the same corner order.
        r[0] = q * new Vector3(xl, 0, zf);
        r[1] = q * new Vector3(xl, 0, zb);
        r[2] = q * new Vector3(xr, 0, zb);
        r[3] = q * new Vector3(xr, 0, zf);
        r[4] = q * new Vector3(xl, size.y, zf);
        r[5] = q * new Vector3(xl, size.y, zb);
        r[6] = q * new Vector3(xr, size.y, zb);
        r[7] = q * new Vector3(xr, size.y, zf);
        // Dividing by lossyScale cancels the scale that TransformPoint applies, so size and
        // position are in world units while rotation and origin still follow the transform. A zero
        // scale on any axis produces infinite coordinates.
        Vector3 offSet = pointTransform.lossyScale;
        int index = 0;
        while (index < r.Length) {
            r[index] = r[index] + position;
            r[index].x = r[index].x / offSet.x;
            r[index].y = r[index].y / offSet.y;
            r[index].z = r[index].z / offSet.z;
            index++;
        }
        // Draws the four bottom edges, then the four top edges, then four verticals joining
        // matching corners.
        Gizmos.DrawLine(convert2World(pointTransform,r[0]), convert2World(pointTransform,r[1]));//前左
        Gizmos.DrawLine(convert2World(pointTransform,r[1]), convert2World(pointTransform,r[2]));//后左
        Gizmos.DrawLine(convert2World(pointTransform,r[2]), convert2World(pointTransform,r[3]));//后右
        Gizmos.DrawLine(convert2World(pointTransform,r[3]), convert2World(pointTransform,r[0]));//前右
        Gizmos.DrawLine(convert2World(pointTransform,r[4]), convert2World(pointTransform,r[5]));//上 前左
        Gizmos.DrawLine(convert2World(pointTransform,r[5]), convert2World(pointTransform,r[6]));//上 后左
        Gizmos.DrawLine(convert2World(pointTransform,r[6]), convert2World(pointTransform,r[7]));//上 后右
        Gizmos.DrawLine(convert2World(pointTransform,r[7]), convert2World(pointTransform,r[4]));//上 前右
        Gizmos.DrawLine(convert2World(pointTransform,r[4]), convert2World(pointTransform,r[0]));
        Gizmos.DrawLine(convert2World(pointTransform,r[5]), convert2World(pointTransform,r[1]));
        Gizmos.DrawLine(convert2World(pointTransform,r[6]), convert2World(pointTransform,r[2]));
        Gizmos.DrawLine(convert2World(pointTransform,r[7]), convert2World(pointTransform,r[3]));
    }

    /// <summary>
    /// 画一个扇形
    /// </summary>
    private void DrawSectorMesh(Transform pointTransform,float radius, float angleDegree, float height, float offAngle, Vector3 offPosition, float cleanRadius)
    {
        // Converts the caller's angle to the mesh convention, so that 0 points along +z and
        // positive angles turn toward +x. For example, offAngle 30 becomes 60° in mesh terms,
        // which is 30° clockwise from forward when seen from above.
        offAngle -= 90;
        offAngle = -offAngle;
        // Always 20 segments, giving 42 vertices and 40 triangles. The creator's cache lets an
        // unchanged area reuse the same mesh across draws.
        Mesh m = creator.CreateMesh(radius, angleDegree, height, offAngle, offPosition, 20, angleDegreePrecision, radiusPrecision, cleanRadius);
        int[] offset = m.triangles;
        Vector3[] offsets = new Vector3[m.vertices.Length];
        Vector3[] verticeList = new Vector3[m.vertices.Length];
        Vector3 offSet = pointTransform.lossyScale;
        // Height is scaled like the vertices, so the top copy sits height world units above the
        // base.
        height = height / offSet.y;
        for (int i = 0; i < m.vertices.Length; i++)
        {
            verticeList[i] = new Vector3(m.vertices[i].x / offSet.x, m.vertices[i].y / offSet.y, m.vertices[i].z / offSet.z);
            offsets[i] = new Vector3(verticeList[i].x, verticeList[i].y + height, verticeList[i].z);
        }
        // For each triangle, draws its edges on the base, the same edges on the top copy, and
        // three verticals between them. Edges shared by neighbouring triangles are drawn more than
        // once.
        for(int j = 0; j < offset.Length; j += 3)
        {
            Gizmos.DrawLine(convert2World(pointTransform, verticeList[offset[j]]), convert2World(pointTransform, verticeList[offset[j + 1]]));
            Gizmos.DrawLine(convert2World(pointTransform, verticeList[offset[j]]), convert2World(pointTransform, verticeList[offset[j + 2]]));
            Gizmos.DrawLine(convert2World(pointTransform, verticeList[offset[j + 1]]), convert2World(pointTransform, verticeList[offset[j + 2]]));

            Gizmos.DrawLine(convert2World(pointTransform, offsets[offset[j]]), convert2World(pointTransform, offsets[offset[j + 1]]));
            Gizmos.DrawLine(convert2World(pointTransform, offsets[offset[j]]), convert2World(pointTransform, offsets[offset[j + 2]]));
            Gizmos.DrawLine(convert2World(pointTransform, offsets[offset[j + 1]]), convert2World(pointTransform, offsets[offset[j + 2]]));

            Gizmos.DrawLine(convert2World(pointTransform, verticeList[offset[j]]), convert2World(pointTransform, offsets[offset[j]]));
            Gizmos.DrawLine(convert2World(pointTransform, verticeList[offset[j + 1]]), convert2World(pointTransform, offsets[offset[j + 1]]));
            Gizmos.DrawLine(convert2World(pointTransform, verticeList[offset[j + 2]]), convert2World(pointTransform, offsets[offset[j + 2]]));
        }
    }

    /// <summary>
    /// 转化为世界顶点坐标.
    /// </summary>
    /// <param name="target">目标.</param>
    /// <param name="src">顶点.</param>
    private Vector3 convert2World(Transform target, Vector3 src)
    {
        // With no transform, the point is returned unchanged, in whatever space it was given.
        if (target != null)
        {
            return target.TransformPoint(src);
        }
        return src;
    }
}
