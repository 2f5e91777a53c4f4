/// <summary>
/// Fills a Team_Hall_Create_request: after SetTarget, Translate with "type" converts the value to
/// Int32, so "2" becomes 2; other names change nothing.
/// </summary>
public class Team_Hall_Create_requestTranslate : RequestTranslate{
	public PBMessage.Team_Hall_Create_request target;

	public Team_Hall_Create_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Hall_Create_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "type" : target.type = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
