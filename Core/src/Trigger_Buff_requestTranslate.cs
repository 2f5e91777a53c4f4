/// <summary>
/// Fills a Trigger_Buff_request: "itemId" is stored as Int64, while "skillId", "buffId", "level",
/// "x" and "y" are stored as Int32, so an x of 2.5 becomes 2. Each "targets" value is converted to
/// Int64 and passed to the inherited SetList with the message's list, and Clear empties that list
/// only when the message and the list both exist.
/// </summary>
public class Trigger_Buff_requestTranslate : RequestTranslate{
	public PBMessage.Trigger_Buff_request target;

	public Trigger_Buff_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Trigger_Buff_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "itemId" : target.itemId = System.Convert.ToInt64(value); break;
			case "skillId" : target.skillId = System.Convert.ToInt32(value); break;
			case "buffId" : target.buffId = System.Convert.ToInt32(value); break;
			case "level" : target.level = System.Convert.ToInt32(value); break;
			case "x" : target.x = System.Convert.ToInt32(value); break;
			case "y" : target.y = System.Convert.ToInt32(value); break;
			case "targets" : this.SetList<long>(target.targets, System.Convert.ToInt64(value)); break;
		}
	}

	public override void Clear()
	{
		if(target != null && target.targets != null)
			target.targets.Clear();
	}
}
