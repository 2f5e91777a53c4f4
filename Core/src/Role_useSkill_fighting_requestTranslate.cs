/// <summary>
/// Fills a Role_useSkill_fighting_request: "itemId" is stored as Int64, "skillId" and "index" as
/// Int32, and each "targets" value is converted to Int64 and handed to the inherited SetList with
/// the message's list. Clear empties that list only when both the message and the list are
/// non-null, so calling it before SetTarget does nothing.
/// </summary>
public class Role_useSkill_fighting_requestTranslate : RequestTranslate{
	public PBMessage.Role_useSkill_fighting_request target;

	public Role_useSkill_fighting_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Role_useSkill_fighting_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "itemId" : target.itemId = System.Convert.ToInt64(value); break;
			case "skillId" : target.skillId = System.Convert.ToInt32(value); break;
			case "index" : target.index = System.Convert.ToInt32(value); break;
			case "targets" : this.SetList<long>(target.targets, System.Convert.ToInt64(value)); break;
		}
	}

	public override void Clear()
	{
		if(target != null && target.targets != null)
			target.targets.Clear();
	}
}
