/// <summary>
/// Fills a Team_Hall_Get_Teams_request: SetTarget stores the message, then Translate converts
/// "type" and "action" to Int32, each call setting one field, in any order.
/// </summary>
public class Team_Hall_Get_Teams_requestTranslate : RequestTranslate{
	public PBMessage.Team_Hall_Get_Teams_request target;

	public Team_Hall_Get_Teams_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Hall_Get_Teams_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "type" : target.type = System.Convert.ToInt32(value); break;
			case "action" : target.action = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
