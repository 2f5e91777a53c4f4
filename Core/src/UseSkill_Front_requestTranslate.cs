/// <summary>
/// Fills a UseSkill_Front_request: after SetTarget, Translate stores "itemId" as Int64 and
/// "skillId" as Int32, so each field gets its own numeric width from the same object value.
/// </summary>
public class UseSkill_Front_requestTranslate : RequestTranslate{
	public PBMessage.UseSkill_Front_request target;

	public UseSkill_Front_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.UseSkill_Front_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "itemId" : target.itemId = System.Convert.ToInt64(value); break;
			case "skillId" : target.skillId = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
