/// <summary>
/// Fills a Team_Hall_Match_request: after SetTarget, Translate with "action" stores the value
/// converted to Int32, and other names are ignored.
/// </summary>
public class Team_Hall_Match_requestTranslate : RequestTranslate{
	public PBMessage.Team_Hall_Match_request target;

	public Team_Hall_Match_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Hall_Match_request;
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
