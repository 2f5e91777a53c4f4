/// <summary>
/// Fills a World_Boss_Index_Info_request: after SetTarget, Translate with "model_id" converts the
/// value to Int32, and any other name leaves the message unchanged.
/// </summary>
public class World_Boss_Index_Info_requestTranslate : RequestTranslate{
	public PBMessage.World_Boss_Index_Info_request target;

	public World_Boss_Index_Info_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.World_Boss_Index_Info_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "model_id" : target.model_id = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
