/// <summary>
/// Fills a Team_Change_Leader_request: after SetTarget, Translate with "id" converts the value to
/// Int64, so numbers larger than the Int32 range are kept whole.
/// </summary>
public class Team_Change_Leader_requestTranslate : RequestTranslate{
	public PBMessage.Team_Change_Leader_request target;

	public Team_Change_Leader_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Change_Leader_request;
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
