/// <summary>
/// Fills a Team_Hall_Quick_request: after SetTarget, Translate with "type" converts the value to
/// Int32, so 1.4 becomes 1; other names change nothing.
/// </summary>
public class Team_Hall_Quick_requestTranslate : RequestTranslate{
	public PBMessage.Team_Hall_Quick_request target;

	public Team_Hall_Quick_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Hall_Quick_request;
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
