/// <summary>
/// Fills a VIP_Buy_Gift_request: after SetTarget, Translate with "gift_id" converts the value to
/// Int32, and a null value becomes 0.
/// </summary>
public class VIP_Buy_Gift_requestTranslate : RequestTranslate{
	public PBMessage.VIP_Buy_Gift_request target;

	public VIP_Buy_Gift_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.VIP_Buy_Gift_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "gift_id" : target.gift_id = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
