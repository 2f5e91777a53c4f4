/// <summary>
/// Fills a Team_Force_Leave_request: after SetTarget, Translate with "otherId" converts the value
/// to Int64, and a null value is stored as 0.
/// </summary>
public class Team_Force_Leave_requestTranslate : RequestTranslate{
	public PBMessage.Team_Force_Leave_request target;

	public Team_Force_Leave_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Force_Leave_request;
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
