/*
 * Runs effect, shake, camera and model-look code inside the launched program. Time moves on
 * through Engine.Step, or through StoryTests.Until, which waits until a condition holds. The tests
 * then read positions, pooled instances and material state. The fashion and buff test goes through
 * the script bus and WorldTests.Receive, as the live game would.
 */
using Core.Manager;
using Fight.Core;
using PBMessage;
using Color = UnityEngine.Color;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The effect jobs through the launched program: EffectMgr loading, playing and pooling an effect as skills ask for it,
// its curves, the shake that skills and stories start, the scene camera that follows the main role each frame, and the
// looks the script and buffs change (fashion, shader stack, hit flash).
public class EffectTests
{
	[Fact]
	public void PooledEffectPlaysItsCurveAndComesBackRewound()
	{
		TestGame.Launched();
		GameObject got = null;
		// GetEffect hands the instance back through its callback, so the test waits until the
		// callback has run.
		EffectMgr.Instance.GetEffect("fx_skill_hit", (go, p) => { got = go; }, null);
		StoryTests.Until(() => got != null);
		GameObject first = got;
		PCurveEffect curve = first.transform.FindChild("Nor").GetComponent<PCurveEffect>();
		PCurveInfo info = new PCurveInfo();
		info.optionArray[0] = true;
		info.valScale = 2;
		curve.curveInfoList.Add(info);
		// With valScale 2 the curve moves the child along x. It passes 0.9 while playing, then
		// deactivates the child near x = 2.
		StoryTests.Until(() => first.transform.FindChild("Nor").localPosition.x > 0.9f);
		StoryTests.Until(() => !curve.gameObject.activeSelf);
		Assert.Equal(2f, curve.transform.localPosition.x, 1);
		// Changes the duration of the pooled instance, so the next request shows whether reuse
		// resets it.
		curve.duration = 9;
		StoryTests.Until(() => !first.activeSelf);
		TestGame.Frames(2);

		got = null;
		EffectMgr.Instance.GetEffect("fx_skill_hit", (go, p) => { got = go; }, null);
		StoryTests.Until(() => got != null);
		// Once the effect has gone inactive and two frames have passed, the next request reuses
		// that same object. Its duration is back at 0.2, not 9.
		Assert.Same(first, got);
		Assert.True(got.activeSelf && curve.gameObject.activeSelf);
		Assert.Equal(0.2f, curve.duration);
	}

	[Fact]
	public void ShakeSwingsTheObjectAndSettlesAtItsOrigin()
	{
		TestGame.Launched();
		GameObject target = new GameObject("shaken");
		target.transform.localPosition = new Vector3(5, 0, 0);
		object done = null;
		// The shake runs for 0.4 s at amplitude 1 on x and hands "shaken" to its callback when it
		// finishes.
		ShakeManager.Instance.Shake(target, 0.4f, new Vector3(1, 0, 0), 1, 0, p => done = p, "shaken");
		float max = 0, min = 0;
		// Twenty 0.025 s steps make 0.5 s, which is longer than the shake. The swings stay within
		// about ±1 around zero, and the object ends at zero, not at its starting x = 5.
		for (int i = 0; i < 20; i++)
		{
			Engine.Step(0.025f);
			max = Mathf.Max(max, target.transform.localPosition.x);
			min = Mathf.Min(min, target.transform.localPosition.x);
		}
		Assert.InRange(max, 0.8f, 1f);
		Assert.InRange(min, -1f, -0.8f);
		Assert.Equal(Vector3.zero, target.transform.localPosition);
		Assert.Equal("shaken", done);
		Object.Destroy(target);
	}

	[Fact]
	public void SceneCameraFollowsTheMainRoleAndEasesIntoPoses()
	{
		StoryTests.LoggedIn();
		SceneCamera camera = SceneCamera.GetInstance();
		Transform role = EntityManager.Instance.mainRole.transform;
		Assert.Same(role, camera.Character);
		role.position = new Vector3(3, 0, 4);
		Engine.Step(0.025f);
		// After a single step the camera sits at the role's position plus offPosition.
		Assert.Equal(role.position + camera.offPosition, camera.transform.position);
		float rest = camera.offPosition.magnitude;
		Assert.Equal(camera.Olddistance, rest, 3);

		// Over 60 steps (1.5 s) the pose eases to a shorter offset and a 30° pitch. Turning it off
		// for 20 steps brings back the rest distance and a 40° pitch.
		camera.SetCameraMove(true);
		for (int i = 0; i < 60; i++)
			Engine.Step(0.025f);
		Assert.InRange(camera.offPosition.magnitude, 6f, rest - 4f);
		Assert.Equal(30f, camera.transform.rotation.eulerAngles.x, 0);
		Assert.True(Vector3.Distance(camera.transform.position, role.position + camera.offPosition) < 0.5f);

		camera.SetCameraMove(false);
		for (int i = 0; i < 20; i++)
			Engine.Step(0.025f);
		Assert.Equal(rest, camera.offPosition.magnitude, 3);
		Assert.Equal(role.position + camera.offPosition, camera.transform.position);
		Assert.Equal(40f, camera.transform.rotation.eulerAngles.x, 0);
	}

	[Fact]
	public void ScriptChangesFashionAndBuffShadersStackOnTheModel()
	{
		StoryTests.LoggedIn();
		Entity role = EntityManager.Instance.mainRole;
		StoryTests.Until(() => role.ModelGameObject != null);
		GameObject old = role.ModelGameObject;
		TestGame.Lua().DoString("CommandManager.Instance:Notify('ChangeFashion', {7, 9902, 9901}, true)");
		StoryTests.Until(() => role.ModelGameObject != old && role.ModelGameObject != null);
		Renderer body = role.model.roleRenderers[0];
		StoryTests.Until(() => body.material != null && body.material.name.StartsWith("Model_blankmonster_Role_Skin_1"));

		Add_Buff_response add = new Add_Buff_response();
		add.id = role.GID;
		add.addBuffs.Add(new PBBuff { buffId = 9904, guid = 43, level = 1, overTime = 5000 });
		// Buff 9904 swaps the body's material to the frozen shader in red as soon as it arrives.
		// Removing that buff's guid restores the player shader.
		WorldTests.Receive(1086, add);
		Assert.Equal("QQ/Frozen", body.material.shader.name);
		Assert.Equal(Color.red, body.material.GetColor("_Color"));
		Remove_Buff_response remove = new Remove_Buff_response();
		remove.id = role.GID;
		remove.remBuffs.Add(43);
		WorldTests.Receive(1087, remove);
		Assert.Equal("Shader Forge/player1", body.material.shader.name);

		List<Material> flashed = new List<Material> { body.material };
		// The flash sets _HitFlashStrength to 1 at once. When it ends it resets the strength to 0
		// and empties the list it was given.
		ShaderFlashManager.StartFlash(role, flashed, Color.white, 0.2f, AnimationCurve.Linear(0, 1, 1, 1));
		Assert.Equal(1, flashed[0].GetInt("_HitFlashStrength"));
		StoryTests.Until(() => flashed.Count == 0);
		Assert.Equal(0, body.material.GetInt("_HitFlashStrength"));
	}
}
