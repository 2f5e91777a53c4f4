/*
 * Builds a water surface and a shoreline band over the terrain from a horizontal water level.
 * calculateWaterFanshaped cuts each heightmap cell that lies wholly inside the water rectangle
 * with the plane at WaterHeight and collects the crossing segments. serialLine links those
 * segments end to end into chains, setWaterCenterMesh writes a flat quad for the rectangle, and
 * setWaterSprayMesh widens each chain into a band of WaterSprayWidth. refresh runs these steps in
 * that order because each step reads what the previous one built. Both meshes live on child
 * objects made in Start, and the property setters refresh only when AutoUpdate is on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class WaterCreater : MonoBehaviour
{
	/// <summary>
	/// A piece of the waterline. serialLine may swap point1 and point2 so that, within a chain,
	/// each segment's point2 meets the next segment's point1.
	/// </summary>
	protected class LineSegment
	{
		public Vector3 point1;

		public Vector3 point2;
	}

	public GameObject m_objCenter;

	public GameObject m_objSpray;

	/// <summary>
	/// Half-extents of the water rectangle: x spans world X and y spans world Z, so (10, 5) covers
	/// 20 by 10 units around WaterCenter.
	/// </summary>
	protected Vector2 m_waterSize;

	/// <summary>
	/// World X and Z of the rectangle's centre, held in x and y.
	/// </summary>
	protected Vector2 m_waterCenter;

	protected float m_waterHeight;

	/// <summary>
	/// Distance from the waterline to the outer edge of the spray band.
	/// </summary>
	protected float m_waterWidth;

	protected bool m_autoUpdate;

	/// <summary>
	/// Lowers the water quad just below the contour, so the quad lies under the spray band rather
	/// than in the same plane.
	/// </summary>
	protected static float WATER_SPRAY_CENTER_DIFF = 0.03f;

	/// <summary>
	/// World length covered by one unit of U along the band; with a value of 1, U equals the
	/// distance in world units.
	/// </summary>
	protected static float UV_LENG_PROPORTION = 1f;

	/// <summary>
	/// Distance below which two points count as the same, used when joining segments and when
	/// detecting closed chains.
	/// </summary>
	protected static float SAME_POINT_MISTAKE = 0.001f;

	/// <summary>
	/// How far to each side of a point the terrain is sampled to decide which side is lower or
	/// higher.
	/// </summary>
	protected static float FIND_LINE_WATER_DIR_LENGTH = 0.1f;

	/// <summary>
	/// Unordered segments from calculateWaterFanshaped; serialLine removes each one as it places it
	/// into a chain.
	/// </summary>
	private List<LineSegment> m_globalSegemts = new List<LineSegment>();

	private List<List<LineSegment>> m_serialSegments = new List<List<LineSegment>>();

	/// <summary>
	/// Setting this does not refresh anything by itself; it only decides whether later property
	/// changes do.
	/// </summary>
	public bool AutoUpdate
	{
		get
		{
			return m_autoUpdate;
		}
		set
		{
			m_autoUpdate = value;
		}
	}

	public Vector2 WaterCenter
	{
		get
		{
			return m_waterCenter;
		}
		set
		{
			// The refresh happens only on a real change, and onChange still skips it unless
			// AutoUpdate is set.
			if (m_waterCenter != value)
			{
				m_waterCenter = value;
				onChange();
			}
		}
	}

	public Vector2 WaterSize
	{
		get
		{
			return m_waterSize;
		}
		set
		{
			if (m_waterSize != value)
			{
				m_waterSize = value;
				onChange();
			}
		}
	}

	public float WaterHeight
	{
		get
		{
			return m_waterHeight;
		}
		set
		{
			if (m_waterHeight != value)
			{
				m_waterHeight = value;
				onChange();
			}
		}
	}

	public float WaterSprayWidth
	{
		get
		{
			return m_waterWidth;
		}
		set
		{
			if (m_waterWidth != value)
			{
				m_waterWidth = value;
				onChange();
			}
		}
	}

	private void Start()
	{
		// Children are created only when these fields are unassigned, so objects set in the
		// inspector are reused.
		initGameobject(ref m_objCenter, base.gameObject.name + "_center");
		initGameobject(ref m_objSpray, base.gameObject.name + "_spray");
	}

	protected void onChange()
	{
		if (m_autoUpdate)
		{
			refresh();
		}
	}

	public void UpdateInfo()
	{
		refresh();
	}

	/// <summary>
	/// Transforms are reset first so the world-space vertices written later are not shifted by
	/// these objects. Segments must exist before serialLine chains them, and the spray mesh needs
	/// the chains.
	/// </summary>
	protected void refresh()
	{
		resizeObjTransform(m_objCenter);
		resizeObjTransform(m_objSpray);
		resizeObjTransform(base.gameObject);
		calculateWaterFanshaped();
		serialLine();
		setWaterCenterMesh();
		setWaterSprayMesh();
	}

	/// <summary>
	/// Casts down from y 2000 against the "ground" layer bit only, reaching down to y -8000. A miss
	/// returns 0, so points off the terrain read as height 0.
	/// </summary>
	protected float GetTerrainHeight(float fX, float fZ)
	{
		LayerMask layerMask = 1 << LayerMask.NameToLayer("ground");
		RaycastHit hitInfo;
		if (Physics.Raycast(new Ray(new Vector3(fX, 2000f, fZ), Vector3.down), out hitInfo, 10000f, layerMask.value))
		{
			return hitInfo.point.y;
		}
		return 0f;
	}

	/// <summary>
	/// Each pass takes the segment at i modulo the remaining count and searches the chains for a
	/// link sharing an endpoint. Where needed it flips the segment so it joins point2 to point1.
	/// Example: with A (0,0,0)-(1,0,0) and B (2,0,0)-(1,0,0), A starts a chain; then B's point2
	/// meets A's point2, so B is flipped to (1,0,0)-(2,0,0) and inserted after A.
	/// </summary>
	protected void serialLine()
	{
		m_serialSegments.Clear();
		// With one segment or none, nothing is chained, so the spray mesh gets no quads and a lone
		// segment stays in m_globalSegemts.
		if (m_globalSegemts.Count <= 1)
		{
			return;
		}
		int i = 0;
		while (m_globalSegemts.Count > 0)
		{
			int segmentIndex = i % m_globalSegemts.Count;
			LineSegment segment = m_globalSegemts[segmentIndex];
			int insertAt = -1;
			List<LineSegment> chain = null;
			for (int j = 0; j < m_serialSegments.Count && chain == null; j++)
			{
				List<LineSegment> candidate = m_serialSegments[j];
				for (int k = 0; k < candidate.Count; k++)
				{
					LineSegment link = candidate[k];
					// Every link in the chain is tested, not only its ends; the segment goes
					// directly after or before the first link it touches.
					if (Vector3.Distance(link.point2, segment.point1) < SAME_POINT_MISTAKE)
					{
						insertAt = k + 1;
					}
					else if (Vector3.Distance(link.point2, segment.point2) < SAME_POINT_MISTAKE)
					{
						Vector3 swapped = segment.point2;
						segment.point2 = segment.point1;
						segment.point1 = swapped;
						insertAt = k + 1;
					}
					else if (Vector3.Distance(link.point1, segment.point1) < SAME_POINT_MISTAKE)
					{
						Vector3 swapped = segment.point2;
						segment.point2 = segment.point1;
						segment.point1 = swapped;
						insertAt = k;
					}
					else if (Vector3.Distance(link.point1, segment.point2) < SAME_POINT_MISTAKE)
					{
						insertAt = k;
					}
					if (insertAt >= 0)
					{
						chain = candidate;
						break;
					}
				}
			}
			// An unmatched segment is skipped and the next one is tried. Once every remaining
			// segment has been tried, or when no chain exists yet, the current segment starts a
			// new chain.
			if (chain == null)
			{
				i++;
				if (i <= m_globalSegemts.Count && m_serialSegments.Count > 0)
				{
					continue;
				}
			}
			if (chain == null)
			{
				chain = new List<LineSegment>();
				m_serialSegments.Add(chain);
				insertAt = 0;
			}
			m_globalSegemts.RemoveAt(segmentIndex);
			chain.Insert(insertAt, segment);
			// Placing a segment can make earlier unmatched ones attachable, so the scan restarts
			// from the first remaining segment.
			i = 0;
		}
	}

	protected void setWaterCenterMesh()
	{
		Vector3[] vertices = new Vector3[4];
		Vector2[] uvs = new Vector2[4];
		int[] triangles = new int[6];
		// Corners are written in world X/Z. The UVs stretch from 0 to 1 across the whole rectangle
		// whatever its size.
		vertices[0] = new Vector3(m_waterCenter.x - m_waterSize.x, m_waterHeight - WATER_SPRAY_CENTER_DIFF, m_waterCenter.y - m_waterSize.y);
		vertices[1] = new Vector3(m_waterCenter.x - m_waterSize.x, m_waterHeight - WATER_SPRAY_CENTER_DIFF, m_waterCenter.y + m_waterSize.y);
		vertices[2] = new Vector3(m_waterCenter.x + m_waterSize.x, m_waterHeight - WATER_SPRAY_CENTER_DIFF, m_waterCenter.y + m_waterSize.y);
		vertices[3] = new Vector3(m_waterCenter.x + m_waterSize.x, m_waterHeight - WATER_SPRAY_CENTER_DIFF, m_waterCenter.y - m_waterSize.y);
		uvs[0] = new Vector2(0f, 0f);
		uvs[1] = new Vector2(0f, 1f);
		uvs[2] = new Vector2(1f, 1f);
		uvs[3] = new Vector2(1f, 0f);
		triangles[0] = 0;
		triangles[1] = 1;
		triangles[2] = 3;
		triangles[3] = 1;
		triangles[4] = 2;
		triangles[5] = 3;
		// Relies on the MeshFilter and mesh that initGameobject gives the centre child; that
		// shared mesh is overwritten in place.
		MeshFilter meshFilter = m_objCenter.GetComponent<MeshFilter>();
		Mesh sharedMesh = meshFilter.sharedMesh;
		sharedMesh.Clear();
		sharedMesh.vertices = vertices;
		sharedMesh.uv = uvs;
		sharedMesh.triangles = triangles;
		sharedMesh.RecalculateNormals();
	}

	/// <summary>
	/// Widens the range [_minValue, _maxValue] so it includes both values. Example: values 3 and 1
	/// with a range of [2, 2] give [1, 3].
	/// </summary>
	protected void setMinMaxValue(float _value1, float _value2, ref float _minValue, ref float _maxValue)
	{
		float smaller = ((!(_value1 < _value2)) ? _value2 : _value1);
		_minValue = ((!(smaller < _minValue)) ? _minValue : smaller);
		float larger = ((!(_value1 > _value2)) ? _value2 : _value1);
		_maxValue = ((!(larger > _maxValue)) ? _maxValue : larger);
	}

	protected void setWaterSprayMesh()
	{
		Quaternion quarterTurn = Quaternion.identity;
		quarterTurn.eulerAngles = new Vector3(0f, 90f, 0f);
		int segmentCount = 0;
		for (int i = 0; i < m_serialSegments.Count; i++)
		{
			segmentCount += m_serialSegments[i].Count;
		}
		// Six slots are reserved per segment, but each segment writes four vertices and four UVs.
		// Those arrays are trimmed later, while the six triangle indices per segment fill their
		// array exactly.
		Vector3[] vertices = new Vector3[segmentCount * 6];
		Vector2[] uvs = new Vector2[segmentCount * 6];
		int[] triangles = new int[segmentCount * 6];
		int vertexCount = 0;
		int uvCount = 0;
		int indexCount = 0;
		Terrain terrain = null;
		// The terrain found here is only checked for presence. Without one, an error is logged and
		// the spray mesh is left unchanged.
		UnityEngine.Object[] transforms = UnityEngine.Object.FindObjectsOfType(typeof(Transform));
		foreach (UnityEngine.Object found in transforms)
		{
			Transform transform = found as Transform;
			terrain = transform.GetComponent<Terrain>();
			if (terrain != null)
			{
				break;
			}
		}
		if (terrain == null)
		{
			Debug.LogError("__setWaterEdgeMesh not find Terrain");
			return;
		}
		for (int k = 0; k < m_serialSegments.Count; k++)
		{
			List<LineSegment> chain = m_serialSegments[k];
			Vector3 firstApex = Vector3.zero;
			Vector3 lastApex = Vector3.zero;
			bool closed = false;
			// A chain whose last point meets its first is treated as a loop, so its first and last
			// segments become each other's neighbours.
			if (chain.Count > 1 && Vector3.Distance(chain[0].point1, chain[chain.Count - 1].point2) < SAME_POINT_MISTAKE)
			{
				closed = true;
			}
			for (int l = 0; l < chain.Count; l++)
			{
				LineSegment segment = chain[l];
				LineSegment previous = null;
				LineSegment next = null;
				if (closed)
				{
					previous = ((l != 0) ? chain[l - 1] : chain[chain.Count - 1]);
					next = ((l != chain.Count - 1) ? chain[l + 1] : chain[0]);
				}
				else
				{
					previous = ((l != 0) ? chain[l - 1] : null);
					next = ((l != chain.Count - 1) ? chain[l + 1] : null);
				}
				Vector3 startApex;
				Vector3 endApex;
				Vector3 normal = Vector3.zero;
				// An open end has no neighbour to form a corner with, so its apex is pushed
				// straight out along the segment's horizontal perpendicular.
				if (previous == null || next == null)
				{
					Vector3 direction = segment.point2 - segment.point1;
					normal = quarterTurn * direction;
					normal.Normalize();
				}
				if (previous == null)
				{
					startApex = calulateApex(segment.point1, segment.point2, normal);
				}
				else if (l == 0)
				{
					startApex = calulateApex(previous, segment);
				}
				else
				{
					// Inner start apexes reuse the previous segment's end apex, so neighbouring
					// quads share one outer corner and leave no gap.
					startApex = lastApex;
				}
				if (next == null)
				{
					endApex = calulateApex(segment.point2, segment.point1, normal);
				}
				else if (l == chain.Count - 1)
				{
					// On the last segment of a loop, the end apex wraps round to the first
					// segment's start apex.
					endApex = firstApex;
				}
				else
				{
					endApex = calulateApex(segment, next);
				}
				lastApex = endApex;
				if (l == 0)
				{
					firstApex = startApex;
				}
				// The quad order is outer start, contour start, contour end, outer end. V is 1 on
				// the contour and 0 on the outer edge, and U grows with each edge's own length.
				vertices[vertexCount++] = startApex;
				vertices[vertexCount++] = segment.point1;
				vertices[vertexCount++] = segment.point2;
				vertices[vertexCount++] = endApex;
				uvs[uvCount++] = new Vector2(0f, 0f);
				uvs[uvCount++] = new Vector2(0f, 1f);
				uvs[uvCount++] = new Vector2(Vector3.Distance(segment.point1, segment.point2) / UV_LENG_PROPORTION, 1f);
				uvs[uvCount++] = new Vector2(Vector3.Distance(endApex, startApex) / UV_LENG_PROPORTION, 0f);
				// Each triangle's index order follows its turning direction, so both triangles are
				// wound the same way whichever way the chain runs.
				if (isClockWise(startApex, segment.point1, segment.point2))
				{
					triangles[indexCount++] = vertexCount - 4;
					triangles[indexCount++] = vertexCount - 3;
					triangles[indexCount++] = vertexCount - 2;
				}
				else
				{
					triangles[indexCount++] = vertexCount - 4;
					triangles[indexCount++] = vertexCount - 2;
					triangles[indexCount++] = vertexCount - 3;
				}
				if (isClockWise(startApex, segment.point2, endApex))
				{
					triangles[indexCount++] = vertexCount - 4;
					triangles[indexCount++] = vertexCount - 2;
					triangles[indexCount++] = vertexCount - 1;
				}
				else
				{
					triangles[indexCount++] = vertexCount - 4;
					triangles[indexCount++] = vertexCount - 1;
					triangles[indexCount++] = vertexCount - 2;
				}
			}
		}
		// Vertices and UVs are copied into exactly sized arrays so the mesh carries no unused zero
		// vertices.
		Vector3[] usedVertices = new Vector3[vertexCount];
		Vector2[] usedUvs = new Vector2[uvCount];
		for (int m = 0; m < vertexCount; m++)
		{
			usedVertices[m] = vertices[m];
		}
		for (int n = 0; n < uvCount; n++)
		{
			usedUvs[n] = uvs[n];
		}
		MeshFilter meshFilter = m_objSpray.GetComponent<MeshFilter>();
		Mesh sharedMesh = meshFilter.sharedMesh;
		sharedMesh.Clear();
		sharedMesh.vertices = usedVertices;
		sharedMesh.uv = usedUvs;
		sharedMesh.triangles = triangles;
		sharedMesh.RecalculateNormals();
	}

	/// <summary>
	/// Tests the sign of the Y component of the cross product of the two edges; zero, as with
	/// collinear points, counts as clockwise. Example: (0,0,0), (1,0,0), (1,0,1) give Y of -1, so
	/// the result is false.
	/// </summary>
	protected bool isClockWise(Vector3 point1, Vector3 point2, Vector3 point3)
	{
		if (Vector3.Cross(point2 - point1, point3 - point2).y < 0f)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Draws the unchained segments as lines on the spray mesh. It has to run before serialLine,
	/// which empties m_globalSegemts.
	/// </summary>
	protected void setNoSerialLine()
	{
		MeshFilter meshFilter = m_objSpray.GetComponent<MeshFilter>();
		Mesh sharedMesh = meshFilter.sharedMesh;
		Vector3[] vertices = new Vector3[m_globalSegemts.Count * 2];
		int[] indices = new int[m_globalSegemts.Count * 2];
		for (int i = 0; i < m_globalSegemts.Count; i++)
		{
			vertices[i * 2] = m_globalSegemts[i].point1;
			vertices[i * 2 + 1] = m_globalSegemts[i].point2;
			indices[i * 2] = i * 2;
			indices[i * 2 + 1] = i * 2 + 1;
		}
		sharedMesh.Clear();
		sharedMesh.subMeshCount = 1;
		sharedMesh.vertices = vertices;
		sharedMesh.SetIndices(indices, MeshTopology.Lines, 0);
		sharedMesh.RecalculateBounds();
	}

	/// <summary>
	/// Draws the chained segments as lines. A running offset places each chain's vertex pairs after
	/// those of the previous chain.
	/// </summary>
	protected void setWaterSprayMeshLine()
	{
		int segmentCount = 0;
		foreach (List<LineSegment> chain in m_serialSegments)
		{
			segmentCount += chain.Count;
		}
		Vector3[] vertices = new Vector3[segmentCount * 2];
		int[] indices = new int[segmentCount * 2];
		int offset = 0;
		foreach (List<LineSegment> chain in m_serialSegments)
		{
			for (int i = 0; i < chain.Count; i++)
			{
				vertices[(i + offset) * 2] = chain[i].point1;
				vertices[(i + offset) * 2 + 1] = chain[i].point2;
				indices[(i + offset) * 2] = (i + offset) * 2;
				indices[(i + offset) * 2 + 1] = (i + offset) * 2 + 1;
			}
			offset += chain.Count;
		}
		MeshFilter meshFilter = m_objSpray.GetComponent<MeshFilter>();
		Mesh sharedMesh = meshFilter.sharedMesh;
		sharedMesh.Clear();
		sharedMesh.subMeshCount = 1;
		sharedMesh.vertices = vertices;
		sharedMesh.SetIndices(indices, MeshTopology.Lines, 0);
		sharedMesh.RecalculateBounds();
	}

	/// <summary>
	/// Places the outer corner at the joint front.point2. The normalised sum of the backward and
	/// forward directions bisects the angle between the segments. The bisector is turned toward the
	/// lower terrain probe, and its length is width / sin(half angle), so the corner stays
	/// WaterSprayWidth from both segments. Example: a right-angle turn has a half angle of 45
	/// degrees, so a width of 1 moves the apex about 1.414.
	/// </summary>
	protected Vector3 calulateApex(LineSegment _frontSegment, LineSegment _endSegment)
	{
		Vector3 result = Vector3.zero;
		Vector3 backward = _frontSegment.point1 - _frontSegment.point2;
		Vector3 forward = _endSegment.point2 - _endSegment.point1;
		backward.Normalize();
		forward.Normalize();
		Vector3 bisector = (backward + forward).normalized;
		// Collinear segments have no bisector, so the horizontal normal of the next segment is used.
		if (bisector == Vector3.zero)
		{
			bisector = Quaternion.Euler(0f, 90f, 0f) * forward;
		}
		Vector3 sideA = _frontSegment.point2 + bisector * FIND_LINE_WATER_DIR_LENGTH;
		Vector3 sideB = _frontSegment.point2 - bisector * FIND_LINE_WATER_DIR_LENGTH;
		float heightA = GetTerrainHeight(sideA.x, sideA.z);
		float heightB = GetTerrainHeight(sideB.x, sideB.z);
		if (heightA > heightB)
		{
			bisector *= -1f;
		}
		// The dot product is clamped to [-1, 1] because rounding can push it just outside that
		// range, where Acos returns NaN.
		float cos = Vector3.Dot(backward, forward);
		cos = ((!(cos > 1f)) ? cos : 1f);
		cos = ((!(cos < -1f)) ? cos : (-1f));
		float halfAngle = Mathf.Acos(cos) / 2f;
		float sinHalf = Mathf.Sin(halfAngle);
		float offset;
		// When the segments fold back on each other, the half angle nears zero and the divisor
		// would blow up, so the plain width is used.
		if (sinHalf < 0.0001f)
		{
			offset = m_waterWidth;
		}
		else
		{
			offset = m_waterWidth / sinHalf;
		}
		result = _frontSegment.point2 + offset * bisector;
		return result;
	}

	/// <summary>
	/// Offsets an end point by WaterSprayWidth along vertDir, toward the side whose probe reads
	/// higher terrain; equal heights send it to the minus side.
	/// </summary>
	protected Vector3 calulateApex(Vector3 point, Vector3 otherPoint, Vector3 vertDir)
	{
		Vector3 result = Vector3.zero;
		Vector3 sideA = point + FIND_LINE_WATER_DIR_LENGTH * vertDir;
		Vector3 sideB = point - FIND_LINE_WATER_DIR_LENGTH * vertDir;
		float heightA = GetTerrainHeight(sideA.x, sideA.z);
		float heightB = GetTerrainHeight(sideB.x, sideB.z);
		result = ((!(heightA > heightB)) ? (point - m_waterWidth * vertDir) : (point + m_waterWidth * vertDir));
		return result;
	}

	protected void calculateWaterFanshaped()
	{
		UnityEngine.Object[] transforms = UnityEngine.Object.FindObjectsOfType(typeof(Transform));
		// This holds a layer index, not a bit mask, and is compared directly with each object's
		// layer.
		LayerMask layerMask = LayerMask.NameToLayer("ground");
		Plane plane = default(Plane);
		// Unity planes satisfy dot(normal, p) + distance = 0, so an up normal with distance
		// -height is the level y = WaterHeight.
		plane.normal = Vector3.up;
		plane.distance = 0f - m_waterHeight;
		m_globalSegemts.Clear();
		for (int i = 0; i < transforms.Length; i++)
		{
			GameObject gameObject = (transforms[i] as Transform).gameObject;
			if (layerMask.value != gameObject.layer)
			{
				continue;
			}
			if (gameObject.GetComponent<Terrain>() != null)
			{
				Terrain terrain = gameObject.GetComponent<Terrain>();
				Vector3 size = terrain.terrainData.size;
				Vector3 position = terrain.GetPosition();
				// A heightmap of resolution N has N-1 cells per side. Example: resolution 513 over
				// 1000 units gives 512 cells about 1.953 wide; a rectangle spanning local X 400 to
				// 600 then scans cells 205 to 306.
				float cells = terrain.terrainData.heightmapResolution - 1f;
				float cellWidth = size.x / cells;
				float cellDepth = size.z / cells;
				float minX = m_waterCenter.x - m_waterSize.x - position.x;
				float maxX = m_waterCenter.x + m_waterSize.x - position.x;
				float minZ = m_waterCenter.y - m_waterSize.y - position.z;
				float maxZ = m_waterCenter.y + m_waterSize.y - position.z;
				for (int j = 0; j < cells; j++)
				{
					// Only cells that lie wholly inside the water rectangle are scanned. Positions
					// are terrain-local here; the terrain's own position is added before intersection.
					if (!(j * cellWidth >= minX) || !((j + 1) * cellWidth <= maxX))
					{
						continue;
					}
					for (int k = 0; k < cells; k++)
					{
						if (k * cellDepth >= minZ && (k + 1) * cellDepth <= maxZ)
						{
							Vector3 triangleP = default(Vector3);
							triangleP.x = j * cellWidth;
							// GetHeight takes integer sample indices and returns height above the
							// terrain's base. Adding the terrain position below turns the corners
							// into world space.
							triangleP.y = terrain.terrainData.GetHeight(j, k);
							triangleP.z = k * cellDepth;
							Vector3 triangleP2 = default(Vector3);
							triangleP2.x = (j + 1) * cellWidth;
							triangleP2.y = terrain.terrainData.GetHeight(j + 1, k);
							triangleP2.z = k * cellDepth;
							Vector3 triangleP3 = default(Vector3);
							triangleP3.x = j * cellWidth;
							triangleP3.y = terrain.terrainData.GetHeight(j, k + 1);
							triangleP3.z = (k + 1) * cellDepth;
							Vector3 triangleP4 = default(Vector3);
							triangleP4.x = (j + 1) * cellWidth;
							triangleP4.y = terrain.terrainData.GetHeight(j + 1, k + 1);
							triangleP4.z = (k + 1) * cellDepth;
							// Each cell is split along its P-to-P4 diagonal into two triangles,
							// and each triangle that crosses the plane adds one segment.
							triangleIntersection(triangleP + position, triangleP3 + position, triangleP4 + position, plane);
							triangleIntersection(triangleP + position, triangleP4 + position, triangleP2 + position, plane);
						}
					}
				}
			}
		}
	}

	protected bool triangleIntersection(Vector3 triangleP1, Vector3 triangleP2, Vector3 triangleP3, Plane plane)
	{
		// A flat triangle is skipped, since one lying in the plane gives no single crossing line.
		if (triangleP1.y == triangleP2.y && triangleP1.y == triangleP3.y)
		{
			return false;
		}
		Vector3 interPoint;
		List<Vector3> hits = new List<Vector3>();
		if (lineSegmentIntersection(triangleP1, triangleP2, plane, out interPoint))
		{
			hits.Add(interPoint);
		}
		if (lineSegmentIntersection(triangleP2, triangleP3, plane, out interPoint))
		{
			hits.Add(interPoint);
		}
		if (lineSegmentIntersection(triangleP3, triangleP1, plane, out interPoint))
		{
			hits.Add(interPoint);
		}
		// Only a triangle crossed through exactly two edges makes a segment; any other hit count
		// is dropped.
		if (hits.Count == 2)
		{
			LineSegment segment = new LineSegment();
			segment.point1 = hits[0];
			segment.point2 = hits[1];
			m_globalSegemts.Add(segment);
		}
		else
		{
			return false;
		}
		return true;
	}

	protected bool lineSegmentIntersection(Vector3 point1, Vector3 point2, Plane plane, out Vector3 interPoint)
	{
		float enter;
		float length;
		Vector3 direction = point2 - point1;
		direction.Normalize();
		// The ray runs from point1 toward point2, and a hit counts only within the segment's
		// length. Plane.Raycast reports no hit for a parallel ray or for a plane behind the start.
		Ray ray = new Ray(point1, direction);
		length = Vector3.Distance(point2, point1);
		if (plane.Raycast(ray, out enter))
		{
			if (enter <= length)
			{
				interPoint = ray.GetPoint(enter);
			}
			else
			{
				interPoint = Vector3.zero;
				return false;
			}
		}
		else
		{
			interPoint = Vector3.zero;
			return false;
		}
		return true;
	}

	/// <summary>
	/// Takes the field by ref so a newly made child is stored back into it. The child gets an
	/// identity local transform, a MeshFilter holding a new Mesh, and a MeshRenderer.
	/// </summary>
	protected void initGameobject(ref GameObject _obj, string name)
	{
		if (!(_obj != null))
		{
			_obj = new GameObject();
			_obj.transform.parent = base.transform;
			resizeObjTransform(_obj);
			_obj.name = name;
			MeshFilter meshFilter = _obj.AddComponent<MeshFilter>();
			_obj.AddComponent<MeshRenderer>();
			Mesh mesh = new Mesh();
			mesh.name = name;
			meshFilter.sharedMesh = mesh;
		}
	}

	protected void resizeObjTransform(GameObject _transf)
	{
		_transf.transform.localPosition = Vector3.zero;
		_transf.transform.localEulerAngles = Vector3.zero;
		_transf.transform.localScale = new Vector3(1f, 1f, 1f);
	}

	private void Update()
	{
	}
}
