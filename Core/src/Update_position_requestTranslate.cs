/// <summary>
/// Fills an Update_position_request: after SetTarget, Translate with "islind" converts the value to
/// Int32, and any other name leaves the message unchanged.
/// </summary>
public class Update_position_requestTranslate : RequestTranslate{
	public PBMessage.Update_position_request target;

	public Update_position_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Update_position_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "islind" : target.islind = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
