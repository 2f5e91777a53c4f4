/*
 * Tints each target's renderer materials through ShaderFlashManager with the configured Color,
 * Duration and Curve, skipping targets in a death state. The event finishes in the same call that
 * starts the flash, so it never waits for the flash to end.
 */
using UnityEngine;
using Fight.Core;

[EventTypeDeclare(SkillEventTypeDefine.FlashEvent)]
public class FlashEvent : RequiredTargetEvent
{
	public FlashEvent()
	{
	}

	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
		if (targets != null)
		{
			Color color = (Color)GetProperty("Color");
			float duration = (float)GetProperty("Duration");
			AnimationCurve curve = (AnimationCurve)GetProperty("Curve");
			for (int i = 0; i < targets.Count; i++)
			{
				Entity t = targets[i];
				//如果已经是死亡状态则不做闪白变色处理。
				if (t.GetState() != RoleAnimationState.Death_Normal && t.GetState() != RoleAnimationState.Death_KnockDown)
				{
					if (t.model != null && t.model.roleRenderers != null)
					{
						// Gathers the material of each non-null renderer; empty renderer slots are
						// skipped.
						System.Collections.Generic.List<Material> targetMaterials = new System.Collections.Generic.List<Material>();
						for (int t1 = 0; t1 < t.model.roleRenderers.Count; t1++)
						{
							if (t.model.roleRenderers[t1] != null)
							{
								targetMaterials.Add(t.model.roleRenderers[t1].material);
							}
						}
						ShaderFlashManager.StartFlash(t, targetMaterials, color, duration, curve);
					}
				}
			}
		}
		
		// Reached even when targets is null, so the event always completes at start.
		SetDone();
	}

	protected override void InitParams()
	{
		base.InitParams();
	}

	protected override void InitProperties()
	{
		base.InitProperties();
		DefineProperty("Color", typeof(Color), Color.white);
		DefineProperty("Duration", typeof(float), (float)0);
		DefineProperty("Curve", typeof(AnimationCurve), new AnimationCurve());
	}
}
