/// <summary>
/// Fills a Train_save_request: after SetTarget, Translate with "id" converts the value to Int32,
/// and other names are ignored.
/// </summary>
public class Train_save_requestTranslate : RequestTranslate{
	public PBMessage.Train_save_request target;

	public Train_save_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Train_save_request;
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
