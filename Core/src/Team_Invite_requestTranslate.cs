/// <summary>
/// Fills a Team_Invite_request: after SetTarget, Translate stores "otherId" as Int64 and
/// "inviteType" as Int32, and a null value becomes 0 for either field.
/// </summary>
public class Team_Invite_requestTranslate : RequestTranslate{
	public PBMessage.Team_Invite_request target;

	public Team_Invite_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Invite_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "otherId" : target.otherId = System.Convert.ToInt64(value); break;
			case "inviteType" : target.inviteType = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
