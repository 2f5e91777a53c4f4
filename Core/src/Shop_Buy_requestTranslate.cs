/// <summary>
/// Fills a Shop_Buy_request: SetTarget stores the message, then Translate converts "type", "stall"
/// and "num" to Int32, and a value outside the Int32 range throws OverflowException from Convert.
/// </summary>
public class Shop_Buy_requestTranslate : RequestTranslate{
	public PBMessage.Shop_Buy_request target;

	public Shop_Buy_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Shop_Buy_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "type" : target.type = System.Convert.ToInt32(value); break;
			case "stall" : target.stall = System.Convert.ToInt32(value); break;
			case "num" : target.num = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
