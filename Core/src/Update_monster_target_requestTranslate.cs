/// <summary>
/// Fills an Update_monster_target_request: after SetTarget, Translate converts "guid" and "target"
/// to Int64; the "target" name sets the message's own field, not this translator's target
/// reference.
/// </summary>
public class Update_monster_target_requestTranslate : RequestTranslate{
	public PBMessage.Update_monster_target_request target;

	public Update_monster_target_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Update_monster_target_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "guid" : target.guid = System.Convert.ToInt64(value); break;
			case "target" : target.target = System.Convert.ToInt64(value); break;
		}
	}

	public override void Clear()
	{
	}
}
