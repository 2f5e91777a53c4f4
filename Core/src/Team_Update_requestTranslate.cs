/// <summary>
/// Fills a Team_Update_request: after SetTarget, Translate converts "min_lv" and "max_lv" to Int32
/// independently, with no check of how the two values relate to each other.
/// </summary>
public class Team_Update_requestTranslate : RequestTranslate{
	public PBMessage.Team_Update_request target;

	public Team_Update_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Update_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "min_lv" : target.min_lv = System.Convert.ToInt32(value); break;
			case "max_lv" : target.max_lv = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
