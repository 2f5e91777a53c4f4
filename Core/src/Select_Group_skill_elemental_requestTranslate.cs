/// <summary>
/// Fills a Select_Group_skill_elemental_request: once SetTarget has stored the message, Translate
/// converts "type", "skill_group" and "ele_group" to Int32, and a value of 2.5 becomes 2 because
/// Convert rounds halves to even.
/// </summary>
public class Select_Group_skill_elemental_requestTranslate : RequestTranslate{
	public PBMessage.Select_Group_skill_elemental_request target;

	public Select_Group_skill_elemental_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Select_Group_skill_elemental_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "type" : target.type = System.Convert.ToInt32(value); break;
			case "skill_group" : target.skill_group = System.Convert.ToInt32(value); break;
			case "ele_group" : target.ele_group = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
