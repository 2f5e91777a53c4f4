/*
 * Helpers for reusing effect hierarchies: reparenting while keeping local transform values,
 * checking recursively whether every PEffectBase below a node has ended, and replaying a node tree
 * by reactivating it, playing its ParticleSystem and Animation and restarting PEffect or
 * PEffectFunc scripts. Names containing "Clone" decide which nodes are replayed.
 */
using UnityEngine;

public static class EffectUtility
{
	//改变trans的父节点
	public static void SetParent(Transform parent, Transform child)
	{
		Vector3 originalPos = child.localPosition;
		Quaternion originalRot = child.localRotation;
		Vector3 originalScale = child.localScale;
            
		// Setting parent keeps the world pose and so alters the local values; restoring the saved
		// locals gives the child the same offset under the new parent as under the old one.
		child.parent = parent;
		child.localPosition = originalPos;
		child.localRotation = originalRot;
		child.localScale = originalScale;
	}
	
	//判断trans剩余PEffect是否播放结束
	public static bool IsAvailableObject(Transform trans)
	{
		//遍历组件，查看是否播放结束
		foreach(PEffectBase Effect in trans.GetComponents<PEffectBase>())
		{
			if(!Effect.IsEnd)
				return false;
		}

		// The tree counts as finished only if every descendant is too, so one running effect
		// anywhere below makes the result false; a node with no effects and no children returns
		// true.
		for (int i = 0; i < trans.childCount; ++i)
		{
			//递归子节点判断是否播放完毕
			if (!IsAvailableObject(trans.GetChild(i)))
			{
				return false;
			}
		}
		return true;
	}
	//遍历child节点
	public static void RestartChildTransform(Transform parent , bool isFilterClone , bool restartChild)
	{
		bool judge = false;

		// In both modes a node whose name contains "Clone" is skipped, together with its whole
		// subtree, since recursion happens only inside the judged branch.
		if (isFilterClone)
		{
			judge = !parent.name.Contains("Clone");
		}
		else
		{
			if (parent.name.Contains("Clone"))
			{
				judge = false;
			}
			else
			{
				judge = true;
			}
		}

		if(judge)
		{
			if(!parent.gameObject.activeSelf)
				parent.gameObject.SetActive(true);

			ParticleSystem ps = parent.GetComponent<ParticleSystem>();
			if(ps != null)
				ps.Play();

			Animation animation = parent.GetComponent<Animation>();
			if(animation != null)
			{
				animation.Stop();
				animation.Play();
			}

			if(restartChild){
				//遍历child子节点
				for (int i = 0; i < parent.childCount; ++i)
				{
					Transform child = parent.GetChild(i);
					RestartChildTransform(child, isFilterClone, true);
				}
			}
		}
	}
	
	//遍历所有孩子节点
	public static void RestartTransform(Transform parent , bool isFilterClone , Transform cloneTransParent = null)
	{
		//遍历child子节点
		for (int i = 0; i < parent.childCount; ++i)
		{
			Transform child = parent.GetChild(i);

			bool judge = false;
                        
			// Unlike RestartChildTransform this starts at the children and never touches parent
			// itself; unfiltered, a "Clone" child is replayed only when the node being walked is
			// cloneTransParent, which passes unchanged through the recursion.
			if(isFilterClone)
			{
				judge = !child.name.Contains("Clone");
			}
			else
			{
				/**
				 * 当前节点名称包含"Clone"，且parent==cloneTransParent
				 **/
				if(child.name.Contains("Clone"))
					judge = parent == cloneTransParent;
				else
					judge = true;
			}

			//同时满足包含或者不包含"Clone"与GameObject活跃
			if(judge)
			{
				if(!child.gameObject.activeSelf)
					child.gameObject.SetActive(true);

				ParticleSystem ps = child.GetComponent<ParticleSystem>();
				if(ps != null)
					ps.Play();

				Animation animation = child.GetComponent<Animation>();
				if(animation != null)
				{
					animation.Stop();
					animation.Play();
				}

				if(child.gameObject.activeSelf)
				{
					//获取child的PEffect组件
					PEffect effect = child.GetComponent<PEffect>();
					// A PEffect takes priority, and PEffectFunc components are restarted only when
					// there is none; scripts not active and enabled are switched on instead of
					// restarted.
					if(effect != null){
						//判断包含PEffect组件节点是否有效激活且启用
						if(effect.isActiveAndEnabled){
							effect.Restart();
						}
						else{
							effect.gameObject.SetActive(true);
						}
					}
					else
					{
						//获取节点的PEffectFunc组件
						foreach(PEffectFunc e in child.GetComponents<PEffectFunc>())
						{	
							//判断child节点PEffectFunc组件是否有效激活且启用
							if(e.isActiveAndEnabled){
								e.Restart();
							}
							else{
								e.gameObject.SetActive(true);
							}
						}
					}
				}
				
				RestartTransform(child , isFilterClone, cloneTransParent);
			}
		}
	}
	public static void SetEmptyMesh(MeshFilter meshFilter){
		// Three vertices at the origin and the indices 0,0,0 form one degenerate triangle, so the
		// mesh has valid arrays but draws nothing.
		int count = 3;

		Vector3[] vertices = new Vector3[count];
		Color[] colors = new Color[count];
		Vector3[] normals = new Vector3[count];
		Vector4[] tangents = new Vector4[count];
		int[] indexes = new int[count];
		Vector2[] uvs = new Vector2[count];

		for (int i = 0; i < count; ++i)
		{
			vertices[i] = Vector3.zero;
			colors[i] = Color.white;
			normals[i] = Vector3.zero;
			tangents[i] = Vector4.zero;
			indexes[i] = 0;
			uvs[i] = Vector2.zero;
		}

		// Clearing first drops the old triangles, so the new three-vertex array cannot leave
		// indices pointing past its end.
		meshFilter.mesh.Clear();
		meshFilter.mesh.vertices = vertices;
		meshFilter.mesh.colors = colors;
		meshFilter.mesh.normals = normals;
		meshFilter.mesh.tangents = tangents;
		meshFilter.mesh.triangles = indexes;
		meshFilter.mesh.uv = uvs;
		meshFilter.mesh.RecalculateBounds();
	}
}
