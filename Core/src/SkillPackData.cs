/*
 * Serializable lists of packed data bytes plus sort, id, connected id and length integers.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillPackData{

	[SerializeField]
	public List<byte> dataList;
	[SerializeField]
	public List<int> sortList;
	[SerializeField]
	public List<int> idList;
	[SerializeField]
	public List<int> connnetIdList;
	[SerializeField]
	public List<int> lenList;

}
