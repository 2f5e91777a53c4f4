/// <summary>
/// Fills a Sign_find_double_request: after SetTarget, Translate with "times" stores the value
/// converted to Int32, and a null value becomes 0.
/// </summary>
public class Sign_find_double_requestTranslate : RequestTranslate{
	public PBMessage.Sign_find_double_request target;

	public Sign_find_double_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Sign_find_double_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "times" : target.times = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
