/// <summary>
/// Holds a Scene_move_request passed to SetTarget, but Translate has no cases, so every field name
/// is ignored and Clear does nothing.
/// </summary>
public class Scene_move_requestTranslate : RequestTranslate{
	public PBMessage.Scene_move_request target;

	public Scene_move_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Scene_move_request;
	}

	public override void Translate(string name, object value){
		switch(name){
		}
	}

	public override void Clear()
	{
	}
}
