/// <summary>
/// Fills a Team_Hall_Handle_Invite_request: after SetTarget, Translate converts "teamId" and "type"
/// to Int32, and repeating a name overwrites the earlier value, so the last call wins.
/// </summary>
public class Team_Hall_Handle_Invite_requestTranslate : RequestTranslate{
	public PBMessage.Team_Hall_Handle_Invite_request target;

	public Team_Hall_Handle_Invite_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Hall_Handle_Invite_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "teamId" : target.teamId = System.Convert.ToInt32(value); break;
			case "type" : target.type = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
