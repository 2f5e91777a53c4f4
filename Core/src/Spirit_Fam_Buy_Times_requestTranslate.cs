/// <summary>
/// Fills a Spirit_Fam_Buy_Times_request: after SetTarget, Translate with "id" converts the value to
/// Int32, and unmatched names are ignored, so the field keeps its earlier value.
/// </summary>
public class Spirit_Fam_Buy_Times_requestTranslate : RequestTranslate{
	public PBMessage.Spirit_Fam_Buy_Times_request target;

	public Spirit_Fam_Buy_Times_requestTranslate(){
	}

	public override void SetTarget(object target){
		this.target = target as PBMessage.Spirit_Fam_Buy_Times_request;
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
