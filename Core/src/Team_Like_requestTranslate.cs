/// <summary>
/// Fills a Team_Like_request: after SetTarget, Translate with "role_id" converts the value to
/// Int64, and any other name is ignored.
/// </summary>
public class Team_Like_requestTranslate : RequestTranslate{
	public PBMessage.Team_Like_request target;

	public Team_Like_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Like_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "role_id" : target.role_id = System.Convert.ToInt64(value); break;
		}
	}

	public override void Clear()
	{
	}
}
