/// <summary>
/// Fills a Team_Handle_Leader_Apply_request: after SetTarget, Translate stores "type" as Int32 and
/// "id" as Int64, so an id larger than the Int32 range is still kept whole.
/// </summary>
public class Team_Handle_Leader_Apply_requestTranslate : RequestTranslate{
	public PBMessage.Team_Handle_Leader_Apply_request target;

	public Team_Handle_Leader_Apply_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Handle_Leader_Apply_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "type" : target.type = System.Convert.ToInt32(value); break;
			case "id" : target.id = System.Convert.ToInt64(value); break;
		}
	}

	public override void Clear()
	{
	}
}
