/// <summary>
/// Fills an UpdateSpriteCamp_request: after SetTarget, Translate stores "guid" as Int64 and "camp"
/// as Int32, and a value that cannot be converted makes Convert throw.
/// </summary>
public class UpdateSpriteCamp_requestTranslate : RequestTranslate{
	public PBMessage.UpdateSpriteCamp_request target;

	public UpdateSpriteCamp_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.UpdateSpriteCamp_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "guid" : target.guid = System.Convert.ToInt64(value); break;
			case "camp" : target.camp = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
