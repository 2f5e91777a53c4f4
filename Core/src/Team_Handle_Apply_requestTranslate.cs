/// <summary>
/// Fills a Team_Handle_Apply_request: SetTarget stores the message, then Translate stores "otherId"
/// as Int64 and "type" as Int32, and any other name is ignored.
/// </summary>
public class Team_Handle_Apply_requestTranslate : RequestTranslate{
	public PBMessage.Team_Handle_Apply_request target;

	public Team_Handle_Apply_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Handle_Apply_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "otherId" : target.otherId = System.Convert.ToInt64(value); break;
			case "type" : target.type = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
