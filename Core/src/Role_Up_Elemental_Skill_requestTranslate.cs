/// <summary>
/// Fills a Role_Up_Elemental_Skill_request field by field: SetTarget must come first, then each
/// Translate call with "skillId" converts the value to Int32, so "7" becomes 7, and a null value
/// becomes 0.
/// </summary>
public class Role_Up_Elemental_Skill_requestTranslate : RequestTranslate{
	public PBMessage.Role_Up_Elemental_Skill_request target;

	public Role_Up_Elemental_Skill_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Role_Up_Elemental_Skill_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "skillId" : target.skillId = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
