/// <summary>
/// Fills a Team_Hall_Force_Leave_request: after SetTarget, Translate with "otherId" converts the
/// value to Int64, and any other name leaves the message as it was.
/// </summary>
public class Team_Hall_Force_Leave_requestTranslate : RequestTranslate{
	public PBMessage.Team_Hall_Force_Leave_request target;

	public Team_Hall_Force_Leave_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Hall_Force_Leave_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "otherId" : target.otherId = System.Convert.ToInt64(value); break;
		}
	}

	public override void Clear()
	{
	}
}
