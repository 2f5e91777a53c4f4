/// <summary>
/// Fills a War_arena_get_out_request: after SetTarget, Translate with "id" converts the value to
/// Int32, and unmatched names leave the message as it was.
/// </summary>
public class War_arena_get_out_requestTranslate : RequestTranslate{
	public PBMessage.War_arena_get_out_request target;

	public War_arena_get_out_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.War_arena_get_out_request;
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
