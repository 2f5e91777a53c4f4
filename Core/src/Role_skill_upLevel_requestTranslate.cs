/// <summary>
/// Fills a Role_skill_upLevel_request: SetTarget stores the message through an as-cast, then
/// Translate with "skillId" converts the value to Int32, and any other name leaves the message
/// unchanged.
/// </summary>
public class Role_skill_upLevel_requestTranslate : RequestTranslate{
	public PBMessage.Role_skill_upLevel_request target;

	public Role_skill_upLevel_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Role_skill_upLevel_request;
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
