/// <summary>
/// Fills a Team_Hall_Apply_request: after SetTarget, Translate with "id" converts the value to
/// Int64, and unmatched names leave the message unchanged.
/// </summary>
public class Team_Hall_Apply_requestTranslate : RequestTranslate{
	public PBMessage.Team_Hall_Apply_request target;

	public Team_Hall_Apply_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Hall_Apply_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "id" : target.id = System.Convert.ToInt64(value); break;
		}
	}

	public override void Clear()
	{
	}
}
