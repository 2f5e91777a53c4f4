/// <summary>
/// Fills a Spirit_Fam_Look_Checkpoint_request: after SetTarget, Translate with "checkpoint_Id"
/// converts the value to Int32; a differently cased name such as "Checkpoint_Id" matches no case
/// and is ignored.
/// </summary>
public class Spirit_Fam_Look_Checkpoint_requestTranslate : RequestTranslate{
	public PBMessage.Spirit_Fam_Look_Checkpoint_request target;

	public Spirit_Fam_Look_Checkpoint_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Spirit_Fam_Look_Checkpoint_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "checkpoint_Id" : target.checkpoint_Id = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
