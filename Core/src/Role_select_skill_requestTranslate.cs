/// <summary>
/// Fills a Role_select_skill_request: after SetTarget stores the message, Translate writes "type",
/// "skillId" or "pos" as Int32, so a value of 3.6 is stored as 4, and any other name is ignored.
/// </summary>
public class Role_select_skill_requestTranslate : RequestTranslate{
	public PBMessage.Role_select_skill_request target;

	public Role_select_skill_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Role_select_skill_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "type" : target.type = System.Convert.ToInt32(value); break;
			case "skillId" : target.skillId = System.Convert.ToInt32(value); break;
			case "pos" : target.pos = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
