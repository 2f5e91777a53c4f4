/// <summary>
/// Fills a Welfare_level_get_reward_request: after SetTarget, Translate with "guid" converts the
/// value to Int32, so a value outside the Int32 range makes Convert throw OverflowException.
/// </summary>
public class Welfare_level_get_reward_requestTranslate : RequestTranslate{
	public PBMessage.Welfare_level_get_reward_request target;

	public Welfare_level_get_reward_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Welfare_level_get_reward_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "guid" : target.guid = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
