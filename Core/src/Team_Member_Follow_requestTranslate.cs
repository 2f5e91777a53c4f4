/// <summary>
/// Fills a Team_Member_Follow_request: after SetTarget, Translate with "action" converts the value
/// to Int32, so "0" becomes 0; other names change nothing.
/// </summary>
public class Team_Member_Follow_requestTranslate : RequestTranslate{
	public PBMessage.Team_Member_Follow_request target;

	public Team_Member_Follow_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Member_Follow_request;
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
