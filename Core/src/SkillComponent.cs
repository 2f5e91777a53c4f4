/*
 * Unity component, also run in edit mode, that serializes one skill's id, linked skill id, name,
 * sort, raw data bytes and referenced objects.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class SkillComponent : MonoBehaviour {
	[SerializeField]
	public int skillId;
	[SerializeField]
	public int connectSkillId;
	[SerializeField]
    public byte[] dataBytes;
	[SerializeField]
	public string skillName = string.Empty;
	[SerializeField]
	public SkillSort skillSort = SkillSort.Skill;
	[SerializeField]
	public List<Object> items = new List<Object>();
}
