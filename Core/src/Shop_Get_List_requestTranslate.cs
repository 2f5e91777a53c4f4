/// <summary>
/// Fills a Shop_Get_List_request: after SetTarget, Translate with "type" stores the value as Int32,
/// and every other name is ignored.
/// </summary>
public class Shop_Get_List_requestTranslate : RequestTranslate{
	public PBMessage.Shop_Get_List_request target;

	public Shop_Get_List_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Shop_Get_List_request;
	}

	public override void Translate(string name, object value){
		switch(name){
			case "type" : target.type = System.Convert.ToInt32(value); break;
		}
	}

	public override void Clear()
	{
	}
}
