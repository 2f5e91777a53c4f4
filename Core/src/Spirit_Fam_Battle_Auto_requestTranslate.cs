/// <summary>
/// Fills a Spirit_Fam_Battle_Auto_request: SetTarget stores the message, then Translate converts
/// "Checkpoint_Id" and "times" to Int32, and the names must match exactly, including case.
/// </summary>
public class Spirit_Fam_Battle_Auto_requestTranslate : RequestTranslate{
	public PBMessage.Spirit_Fam_Battle_Auto_request target;

	public Spirit_Fam_Battle_Auto_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Spirit_Fam_Battle_Auto_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "Checkpoint_Id" : target.Checkpoint_Id = System.Convert.ToInt32(value); break;
			case "times" : target.times = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
