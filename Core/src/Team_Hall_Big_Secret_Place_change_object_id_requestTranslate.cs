/// <summary>
/// Fills a Team_Hall_Big_Secret_Place_change_object_id_request: SetTarget stores the message
/// through an as-cast, then Translate with "id" converts the value to Int32; any other name is
/// ignored.
/// </summary>
public class Team_Hall_Big_Secret_Place_change_object_id_requestTranslate : RequestTranslate{
	public PBMessage.Team_Hall_Big_Secret_Place_change_object_id_request target;

	public Team_Hall_Big_Secret_Place_change_object_id_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Team_Hall_Big_Secret_Place_change_object_id_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "id" : target.id = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
