/// <summary>
/// Fills a Spirit_Fam_reward_request: SetTarget stores the message, then Translate converts
/// "checkpoint_id" and "box_id" to Int32, so a value of 4.5 becomes 4 because Convert rounds halves
/// to even.
/// </summary>
public class Spirit_Fam_reward_requestTranslate : RequestTranslate{
	public PBMessage.Spirit_Fam_reward_request target;

	public Spirit_Fam_reward_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Spirit_Fam_reward_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "checkpoint_id" : target.checkpoint_id = System.Convert.ToInt32(value); break;
			case "box_id" : target.box_id = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
