/// <summary>
/// Fills a Team_Add_Robot_request: after SetTarget, Translate with "action" stores the value
/// converted to Int32, and any other name changes nothing.
/// </summary>
public class Team_Add_Robot_requestTranslate : RequestTranslate{
	public PBMessage.Team_Add_Robot_request target;

	public Team_Add_Robot_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Add_Robot_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "action" : target.action = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
