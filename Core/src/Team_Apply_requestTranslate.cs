/// <summary>
/// Fills a Team_Apply_request: after SetTarget, Translate with "teamId" converts the value to
/// Int32, and other names are ignored.
/// </summary>
public class Team_Apply_requestTranslate : RequestTranslate{
	public PBMessage.Team_Apply_request target;

	public Team_Apply_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Apply_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "teamId" : target.teamId = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
