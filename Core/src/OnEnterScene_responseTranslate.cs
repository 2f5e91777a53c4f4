/// <summary>
/// Sends the scene-entry message to a Lua function as four named values in fixed order: scene,
/// sceneOnlyId, dup_type, dup_id. It uses no nesting or markers, and target must be set first.
/// </summary>
public class OnEnterScene_responseTranslate : ResponseTranslate
	{
		public PBMessage.OnEnterScene_response target;

		public OnEnterScene_responseTranslate()
		{
		}

		public OnEnterScene_responseTranslate(PBMessage.OnEnterScene_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.OnEnterScene_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			ExecuteValueType("scene", target.scene, commandFunc);
			ExecuteValueType("sceneOnlyId", target.sceneOnlyId, commandFunc);
			ExecuteValueType("dup_type", target.dup_type, commandFunc);
			ExecuteValueType("dup_id", target.dup_id, commandFunc);
		}
	}
