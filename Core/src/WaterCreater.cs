using System;
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class WaterCreater : MonoBehaviour
{
	/// <summary>
	/// Stores one crossing of a terrain triangle with the water plane, with no set direction;
	/// serialLine reorders the ends when it chains segments.
	/// </summary>
	protected class LineSegment
	{
		public Vector3 point1;

		public Vector3 point2;
	}

	public GameObject m_objCenter;

	public GameObject m_objSpray;

	/// <summary>
	/// Half extents: the water covers center plus or minus this size on x and on z, with Vector2.y
	/// used as z.
	/// </summary>
	protected Vector2 m_waterSize;

	protected Vector2 m_waterCenter;

	protected float m_waterHeight;

	protected float m_waterWidth;

	protected bool m_autoUpdate;

	/// <summary>
	/// Drops the centre quad just below the spray strip so the two do not z-fight where they
	/// overlap.
	/// </summary>
	protected static float WATER_SPRAY_CENTER_DIFF = 0.03f;

	protected static float UV_LENG_PROPORTION = 1f;

	/// <summary>
	/// Endpoints closer together than this are treated as one point when segments are chained or a
	/// chain is checked for closure.
	/// </summary>
	protected static float SAME_POINT_MISTAKE = 0.001f;

	/// <summary>
	/// Sampling offset used to find which side of an edge the ground is higher on.
	/// </summary>
	protected static float FIND_LINE_WATER_DIR_LENGTH = 0.1f;

	private List<LineSegment> m_globalSegemts = new List<LineSegment>();

	private List<List<LineSegment>> m_serialSegments = new List<List<LineSegment>>();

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
		// Creates the child objects only when none are assigned, so references set in the
		// inspector are kept.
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
	/// Order matters: segments must be computed before chaining, and chaining before the spray mesh
	/// is built from the chains.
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

	protected float GetTerrainHeight(float fX, float fZ)
	{
		// Unlike calculateWaterFanshaped, this builds a real bit mask from the layer index.
		LayerMask layerMask = 1 << LayerMask.NameToLayer("ground");
		RaycastHit hitInfo;
		// Casts down from y = 2000, so ground above that height is missed; a miss returns 0.
		if (Physics.Raycast(new Ray(new Vector3(fX, 2000f, fZ), Vector3.down), out hitInfo, 10000f, layerMask.value))
		{
			return hitInfo.point.y;
		}
		return 0f;
	}

	/// <summary>
	/// Greedily joins loose segments into chains whose ends touch, consuming m_globalSegemts; with
	/// one or zero segments nothing is chained and the list is left as it is.
	/// </summary>
	protected void serialLine()
	{
		m_serialSegments.Clear();
		if (m_globalSegemts.Count <= 1)
		{
			return;
		}
		int i = 0;
		while (m_globalSegemts.Count > 0)
		{
			int num = i % m_globalSegemts.Count;
			LineSegment lineSegment = m_globalSegemts[num];
			int num2 = -1;
			List<LineSegment> list = null;
			for (int j = 0; j < m_serialSegments.Count && list == null; j++)
			{
				List<LineSegment> list2 = m_serialSegments[j];
				for (int k = 0; k < list2.Count; k++)
				{
					LineSegment lineSegment2 = list2[k];
					// A segment that matches at an end is flipped where needed so each chain
					// always runs point1 to point2.
					if (Vector3.Distance(lineSegment2.point2, lineSegment.point1) < SAME_POINT_MISTAKE)
					{
						// Matching any inner link inserts in the middle of the chain; only matches
						// at the chain ends keep it continuous.
						num2 = k + 1;
					}
					else if (Vector3.Distance(lineSegment2.point2, lineSegment.point2) < SAME_POINT_MISTAKE)
					{
						Vector3 point = lineSegment.point2;
						lineSegment.point2 = lineSegment.point1;
						lineSegment.point1 = point;
						num2 = k + 1;
					}
					else if (Vector3.Distance(lineSegment2.point1, lineSegment.point1) < SAME_POINT_MISTAKE)
					{
						Vector3 point2 = lineSegment.point2;
						lineSegment.point2 = lineSegment.point1;
						lineSegment.point1 = point2;
						num2 = k;
					}
					else if (Vector3.Distance(lineSegment2.point1, lineSegment.point2) < SAME_POINT_MISTAKE)
					{
						num2 = k;
					}
					if (num2 >= 0)
					{
						list = list2;
						break;
					}
				}
			}
			if (list == null)
			{
				i++;
				// Each remaining segment is tried once against the existing chains; when none of
				// them fits, a new chain is started.
				if (i <= m_globalSegemts.Count && m_serialSegments.Count > 0)
				{
					continue;
				}
			}
			if (list == null)
			{
				list = new List<LineSegment>();
				m_serialSegments.Add(list);
				num2 = 0;
			}
			m_globalSegemts.RemoveAt(num);
			list.Insert(num2, lineSegment);
			// Every insertion restarts the scan, because the new segment may have opened a join
			// for segments already skipped.
			i = 0;
		}
	}

	protected void setWaterCenterMesh()
	{
		Vector3[] array = new Vector3[4];
		Vector2[] array2 = new Vector2[4];
		int[] array3 = new int[6];
		array[0] = new Vector3(m_waterCenter.x - m_waterSize.x, m_waterHeight - WATER_SPRAY_CENTER_DIFF, m_waterCenter.y - m_waterSize.y);
		array[1] = new Vector3(m_waterCenter.x - m_waterSize.x, m_waterHeight - WATER_SPRAY_CENTER_DIFF, m_waterCenter.y + m_waterSize.y);
		array[2] = new Vector3(m_waterCenter.x + m_waterSize.x, m_waterHeight - WATER_SPRAY_CENTER_DIFF, m_waterCenter.y + m_waterSize.y);
		array[3] = new Vector3(m_waterCenter.x + m_waterSize.x, m_waterHeight - WATER_SPRAY_CENTER_DIFF, m_waterCenter.y - m_waterSize.y);
		array2[0] = new Vector2(0f, 0f);
		array2[1] = new Vector2(0f, 1f);
		array2[2] = new Vector2(1f, 1f);
		array2[3] = new Vector2(1f, 0f);
		array3[0] = 0;
		array3[1] = 1;
		// Two triangles, 0-1-3 and 1-2-3, cover the quad; UVs stretch over the whole area once.
		array3[2] = 3;
		array3[3] = 1;
		array3[4] = 2;
		array3[5] = 3;
		MeshFilter component = m_objCenter.GetComponent<MeshFilter>();
		Mesh sharedMesh = component.sharedMesh;
		sharedMesh.Clear();
		sharedMesh.vertices = array;
		sharedMesh.uv = array2;
		sharedMesh.triangles = array3;
		sharedMesh.RecalculateNormals();
	}

	protected void setMinMaxValue(float _value1, float _value2, ref float _minValue, ref float _maxValue)
	{
		float num = ((!(_value1 < _value2)) ? _value2 : _value1);
		_minValue = ((!(num < _minValue)) ? _minValue : num);
		float num2 = ((!(_value1 > _value2)) ? _value2 : _value1);
		_maxValue = ((!(num2 > _maxValue)) ? _maxValue : num2);
	}

	protected void setWaterSprayMesh()
	{
		Quaternion identity = Quaternion.identity;
		identity.eulerAngles = new Vector3(0f, 90f, 0f);
		int num = 0;
		for (int i = 0; i < m_serialSegments.Count; i++)
		{
			num += m_serialSegments[i].Count;
		}
		// Six slots per segment are reserved for both vertices and indices; vertices use only
		// four, so the arrays are trimmed afterwards.
		Vector3[] array = new Vector3[num * 6];
		Vector2[] array2 = new Vector2[num * 6];
		// Indices are not trimmed; six per segment fill this array exactly.
		int[] array3 = new int[num * 6];
		int num2 = 0;
		int num3 = 0;
		int num4 = 0;
		Terrain terrain = null;
		UnityEngine.Object[] array4 = UnityEngine.Object.FindObjectsOfType(typeof(Transform));
		foreach (UnityEngine.Object obj in array4)
		{
			Transform transform = obj as Transform;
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
			List<LineSegment> list = m_serialSegments[k];
			Vector3 zero = Vector3.zero;
			Vector3 zero2 = Vector3.zero;
			bool flag = false;
			// The chain counts as a closed loop when its last end comes back to its first start.
			if (list.Count > 1 && Vector3.Distance(list[0].point1, list[list.Count - 1].point2) < SAME_POINT_MISTAKE)
			{
				flag = true;
			}
			for (int l = 0; l < list.Count; l++)
			{
				LineSegment lineSegment = list[l];
				LineSegment lineSegment2 = null;
				LineSegment lineSegment3 = null;
				if (flag)
				{
					// Neighbours wrap around on a loop; on an open chain the ends have no
					// neighbour and use a perpendicular offset.
					lineSegment2 = ((l != 0) ? list[l - 1] : list[list.Count - 1]);
					lineSegment3 = ((l != list.Count - 1) ? list[l + 1] : list[0]);
				}
				else
				{
					lineSegment2 = ((l != 0) ? list[l - 1] : null);
					lineSegment3 = ((l != list.Count - 1) ? list[l + 1] : null);
				}
				Vector3 item;
				Vector3 item2;
				Vector3 zero3 = Vector3.zero;
				if (lineSegment2 == null || lineSegment3 == null)
				{
					Vector3 vector = lineSegment.point2 - lineSegment.point1;
					// Turns the segment direction 90 degrees about y to get its horizontal normal
					// for open ends.
					zero3 = identity * vector;
					zero3.Normalize();
				}
				if (lineSegment2 == null)
				{
					item = calulateApex(lineSegment.point1, lineSegment.point2, zero3);
				}
				else if (l == 0)
				{
					item = calulateApex(lineSegment2, lineSegment);
				}
				else
				{
					// Reuses the previous segment's outer corner so neighbouring quads share the
					// mitred corner.
					item = zero2;
				}
				if (lineSegment3 == null)
				{
					item2 = calulateApex(lineSegment.point2, lineSegment.point1, zero3);
				}
				else if (l == list.Count - 1)
				{
					// On a closed loop the last corner equals the first segment's starting corner,
					// which closes the ring.
					item2 = zero;
				}
				else
				{
					item2 = calulateApex(lineSegment, lineSegment3);
				}
				zero2 = item2;
				if (l == 0)
				{
					zero = item;
				}
				array[num2++] = item;
				array[num2++] = lineSegment.point1;
				array[num2++] = lineSegment.point2;
				array[num2++] = item2;
				array2[num3++] = new Vector2(0f, 0f);
				array2[num3++] = new Vector2(0f, 1f);
				array2[num3++] = new Vector2(Vector3.Distance(lineSegment.point1, lineSegment.point2) / UV_LENG_PROPORTION, 1f);
				// U runs along the edge in world units divided by UV_LENG_PROPORTION; for example
				// a 2.5 long segment gives u = 2.5.
				array2[num3++] = new Vector2(Vector3.Distance(item2, item) / UV_LENG_PROPORTION, 0f);
				// Winding is picked per triangle from the sign of the y cross product, so every
				// face points the same way whichever way the chain runs.
				if (isClockWise(item, lineSegment.point1, lineSegment.point2))
				{
					array3[num4++] = num2 - 4;
					array3[num4++] = num2 - 3;
					array3[num4++] = num2 - 2;
				}
				else
				{
					array3[num4++] = num2 - 4;
					array3[num4++] = num2 - 2;
					array3[num4++] = num2 - 3;
				}
				if (isClockWise(item, lineSegment.point2, item2))
				{
					array3[num4++] = num2 - 4;
					array3[num4++] = num2 - 2;
					array3[num4++] = num2 - 1;
				}
				else
				{
					array3[num4++] = num2 - 4;
					array3[num4++] = num2 - 1;
					array3[num4++] = num2 - 2;
				}
			}
		}
		Vector3[] array5 = new Vector3[num2];
		Vector2[] array6 = new Vector2[num3];
		for (int m = 0; m < num2; m++)
		{
			array5[m] = array[m];
		}
		for (int n = 0; n < num3; n++)
		{
			array6[n] = array2[n];
		}
		MeshFilter component = m_objSpray.GetComponent<MeshFilter>();
		Mesh sharedMesh = component.sharedMesh;
		sharedMesh.Clear();
		sharedMesh.vertices = array5;
		sharedMesh.uv = array6;
		sharedMesh.triangles = array3;
		sharedMesh.RecalculateNormals();
	}

	protected bool isClockWise(Vector3 point1, Vector3 point2, Vector3 point3)
	{
		// Treats a zero y cross product, which is collinear or degenerate, as clockwise.
		if (Vector3.Cross(point2 - point1, point3 - point2).y < 0f)
		{
			return false;
		}
		return true;
	}

	protected void setNoSerialLine()
	{
		MeshFilter component = m_objSpray.GetComponent<MeshFilter>();
		Mesh sharedMesh = component.sharedMesh;
		Vector3[] array = new Vector3[m_globalSegemts.Count * 2];
		int[] array2 = new int[m_globalSegemts.Count * 2];
		for (int i = 0; i < m_globalSegemts.Count; i++)
		{
			array[i * 2] = m_globalSegemts[i].point1;
			array[i * 2 + 1] = m_globalSegemts[i].point2;
			array2[i * 2] = i * 2;
			array2[i * 2 + 1] = i * 2 + 1;
		}
		sharedMesh.Clear();
		sharedMesh.subMeshCount = 1;
		sharedMesh.vertices = array;
		sharedMesh.SetIndices(array2, MeshTopology.Lines, 0);
		sharedMesh.RecalculateBounds();
	}

	protected void setWaterSprayMeshLine()
	{
		int num = 0;
		foreach (List<LineSegment> serialSegment in m_serialSegments)
		{
			num += serialSegment.Count;
		}
		Vector3[] array = new Vector3[num * 2];
		int[] array2 = new int[num * 2];
		int num2 = 0;
		foreach (List<LineSegment> serialSegment2 in m_serialSegments)
		{
			for (int i = 0; i < serialSegment2.Count; i++)
			{
				array[(i + num2) * 2] = serialSegment2[i].point1;
				array[(i + num2) * 2 + 1] = serialSegment2[i].point2;
				array2[(i + num2) * 2] = (i + num2) * 2;
				array2[(i + num2) * 2 + 1] = (i + num2) * 2 + 1;
			}
			num2 += serialSegment2.Count;
		}
		MeshFilter component = m_objSpray.GetComponent<MeshFilter>();
		Mesh sharedMesh = component.sharedMesh;
		sharedMesh.Clear();
		sharedMesh.subMeshCount = 1;
		sharedMesh.vertices = array;
		sharedMesh.SetIndices(array2, MeshTopology.Lines, 0);
		sharedMesh.RecalculateBounds();
	}

	protected Vector3 calulateApex(LineSegment _frontSegment, LineSegment _endSegment)
	{
		Vector3 result = Vector3.zero;
		Vector3 item = _frontSegment.point1 - _frontSegment.point2;
		Vector3 item2 = _endSegment.point2 - _endSegment.point1;
		item.Normalize();
		item2.Normalize();
		// Bisector of the two segments meeting at front.point2.
		Vector3 normalized = (item + item2).normalized;
		// Collinear segments have no bisector, so the horizontal normal of the next segment is used.
		if (normalized == Vector3.zero)
		{
			normalized = Quaternion.Euler(0f, 90f, 0f) * item2;
		}
		Vector3 vector = _frontSegment.point2 + normalized * FIND_LINE_WATER_DIR_LENGTH;
		Vector3 vector2 = _frontSegment.point2 - normalized * FIND_LINE_WATER_DIR_LENGTH;
		float terrainHeight = GetTerrainHeight(vector.x, vector.z);
		float terrainHeight2 = GetTerrainHeight(vector2.x, vector2.z);
		// The corner is pushed toward the lower ground side, which points toward the water.
		if (terrainHeight > terrainHeight2)
		{
			normalized *= -1f;
		}
		float num = Vector3.Dot(item, item2);
		num = ((!(num > 1f)) ? num : 1f);
		num = ((!(num < -1f)) ? num : (-1f));
		// Half of the angle between the segments; dividing the width by its sine keeps the strip
		// width constant. Example: a 90 degree turn gives a factor of 1/sin 45, about 1.414.
		float f = Mathf.Acos(num) / 2f;
		float num2 = Mathf.Sin(f);
		float num3;
		// Near-straight folds would give a huge offset, so the plain width is used.
		if (num2 < 0.0001f)
		{
			num3 = m_waterWidth;
		}
		else
		{
			num3 = m_waterWidth / num2;
		}
		result = _frontSegment.point2 + num3 * normalized;
		return result;
	}

	protected Vector3 calulateApex(Vector3 point, Vector3 otherPoint, Vector3 vertDir)
	{
		Vector3 result = Vector3.zero;
		Vector3 vector = point + FIND_LINE_WATER_DIR_LENGTH * vertDir;
		Vector3 vector2 = point - FIND_LINE_WATER_DIR_LENGTH * vertDir;
		float terrainHeight = GetTerrainHeight(vector.x, vector.z);
		float terrainHeight2 = GetTerrainHeight(vector2.x, vector2.z);
		result = ((!(terrainHeight > terrainHeight2)) ? (point - m_waterWidth * vertDir) : (point + m_waterWidth * vertDir));
		return result;
	}

	protected void calculateWaterFanshaped()
	{
		UnityEngine.Object[] array = UnityEngine.Object.FindObjectsOfType(typeof(Transform));
		// Holds the layer index, not a mask, and is compared directly with gameObject.layer below.
		LayerMask layerMask = LayerMask.NameToLayer("ground");
		Plane plane = default(Plane);
		plane.normal = Vector3.up;
		// Plane y = m_waterHeight, because Unity planes satisfy dot(n, p) + d = 0.
		plane.distance = 0f - m_waterHeight;
		m_globalSegemts.Clear();
		for (int i = 0; i < array.Length; i++)
		{
			GameObject gameObject = (array[i] as Transform).gameObject;
			if (layerMask.value != gameObject.layer)
			{
				continue;
			}
			if (gameObject.GetComponent<Terrain>() != null)
			{
				Terrain component = gameObject.GetComponent<Terrain>();
				Vector3 size = component.terrainData.size;
				Vector3 position = component.GetPosition();
				float num = (float)component.terrainData.heightmapResolution - 1f;
				// Grid spacing. Example: size 512 and resolution 513 give 1 unit per cell.
				float num2 = size.x / num;
				float num3 = size.z / num;
				float num4 = m_waterCenter.x - m_waterSize.x - position.x;
				float num5 = m_waterCenter.x + m_waterSize.x - position.x;
				float num6 = m_waterCenter.y - m_waterSize.y - position.z;
				float num7 = m_waterCenter.y + m_waterSize.y - position.z;
				for (int j = 0; (float)j < num; j++)
				{
					// Only cells that lie wholly inside the water rectangle are scanned. Positions
					// are terrain-local here; the terrain's own position is added before intersection.
					if (!((float)j * num2 >= num4) || !((float)(j + 1) * num2 <= num5))
					{
						continue;
					}
					for (int k = 0; (float)k < num; k++)
					{
						if ((float)k * num3 >= num6 && (float)(k + 1) * num3 <= num7)
						{
							Vector3 triangleP = default(Vector3);
							triangleP.x = (float)j * num2;
							triangleP.y = component.terrainData.GetHeight(j, k);
							triangleP.z = (float)k * num3;
							Vector3 triangleP2 = default(Vector3);
							triangleP2.x = (float)(j + 1) * num2;
							triangleP2.y = component.terrainData.GetHeight(j + 1, k);
							triangleP2.z = (float)k * num3;
							Vector3 triangleP3 = default(Vector3);
							triangleP3.x = (float)j * num2;
							triangleP3.y = component.terrainData.GetHeight(j, k + 1);
							triangleP3.z = (float)(k + 1) * num3;
							Vector3 triangleP4 = default(Vector3);
							triangleP4.x = (float)(j + 1) * num2;
							triangleP4.y = component.terrainData.GetHeight(j + 1, k + 1);
							triangleP4.z = (float)(k + 1) * num3;
							// Each cell is split into two triangles along the diagonal from corner
							// (j, k) to (j+1, k+1).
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
		// Flat triangles are skipped, since a triangle lying in the water plane would give no
		// single crossing line.
		if (triangleP1.y == triangleP2.y && triangleP1.y == triangleP3.y)
		{
			return false;
		}
		Vector3 interPoint;
		List<Vector3> list = new List<Vector3>();
		if (lineSegmentIntersection(triangleP1, triangleP2, plane, out interPoint))
		{
			list.Add(interPoint);
		}
		if (lineSegmentIntersection(triangleP2, triangleP3, plane, out interPoint))
		{
			list.Add(interPoint);
		}
		if (lineSegmentIntersection(triangleP3, triangleP1, plane, out interPoint))
		{
			list.Add(interPoint);
		}
		// Only an edge crossing at exactly two points forms a segment; a vertex lying on the plane
		// can give three hits and is dropped.
		if (list.Count == 2)
		{
			LineSegment lineSegment = new LineSegment();
			lineSegment.point1 = list[0];
			lineSegment.point2 = list[1];
			m_globalSegemts.Add(lineSegment);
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
		float num;
		Vector3 vector = point2 - point1;
		vector.Normalize();
		Ray ray = new Ray(point1, vector);
		num = Vector3.Distance(point2, point1);
		if (plane.Raycast(ray, out enter))
		{
			// The hit must fall within the edge length, which limits the crossing to the segment
			// and not to its infinite ray.
			if (enter <= num)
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
