using Core.Manager;
using Fight.Core;
using LuaInterface;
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
		EffectMgr.Instance.GetEffect("fx_skill_hit", (go, p) => { got = go; }, null);
		StoryTests.Until(() => got != null);
		GameObject first = got;
		PCurveEffect curve = first.transform.FindChild("Nor").GetComponent<PCurveEffect>();
		PCurveInfo info = new PCurveInfo();
		info.optionArray[0] = true;
		info.valScale = 2;
		curve.curveInfoList.Add(info);
		StoryTests.Until(() => first.transform.FindChild("Nor").localPosition.x > 0.9f);
		StoryTests.Until(() => !curve.gameObject.activeSelf);
		Assert.Equal(2f, curve.transform.localPosition.x, 1);
		curve.duration = 9;
		StoryTests.Until(() => !first.activeSelf);
		TestGame.Frames(2);

		got = null;
		EffectMgr.Instance.GetEffect("fx_skill_hit", (go, p) => { got = go; }, null);
		StoryTests.Until(() => got != null);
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
		ShakeManager.Instance.Shake(target, 0.4f, new Vector3(1, 0, 0), 1, 0, null, null);
		float max = 0, min = 0;
		for (int i = 0; i < 20; i++)
		{
			Engine.Step(0.025f);
			max = Mathf.Max(max, target.transform.localPosition.x);
			min = Mathf.Min(min, target.transform.localPosition.x);
		}
		Assert.InRange(max, 0.8f, 1f);
		Assert.InRange(min, -1f, -0.8f);
		Assert.Equal(Vector3.zero, target.transform.localPosition);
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
		Assert.Equal(role.position + camera.offPosition, camera.transform.position);
		float rest = camera.offPosition.magnitude;
		Assert.Equal(camera.Olddistance, rest, 3);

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
		LuaState lua = new LuaState();
		lua.DoString("luanet.load_assembly('Core') local C = luanet.import_type('Core.Manager.CommandManager') " +
			"C.Instance:Notify('ChangeFashion', {7, 9901, 9901}, true)");
		StoryTests.Until(() => role.ModelGameObject != old && role.ModelGameObject != null);

		SkinnedMeshRenderer body = new GameObject("body").AddComponent<SkinnedMeshRenderer>();
		body.transform.parent = role.ModelGameObject.transform;
		role.rendererManager.RegisterEffectMaterial(body, new Material(Shader.Find("Shader Forge/player1")));
		List<KeyValuePair<string, string>> none = new List<KeyValuePair<string, string>>();
		List<KeyValuePair<string, string>> red = new List<KeyValuePair<string, string>>();
		red.Add(new KeyValuePair<string, string>("_Color", "color(255,0,0,255)"));
		List<KeyValuePair<string, string>> half = new List<KeyValuePair<string, string>>();
		half.Add(new KeyValuePair<string, string>("_Power", "float(2)"));
		List<KeyValuePair<string, string>> time = new List<KeyValuePair<string, string>>();
		time.Add(new KeyValuePair<string, string>("activeTime", "float(3)"));

		int frozen = role.rendererManager.PushShader(new ShaderParam(role, 1, "QQ/Frozen", red, null, none));
		Assert.Equal("QQ/Frozen", body.material.shader.name);
		Assert.Equal(Color.red, body.material.GetColor("_Color"));
		int stone = role.rendererManager.PushShader(new ShaderParam(role, 5, "QQ/Stone", half, "PEffectRoot", time));
		role.rendererManager.PushShader(new ShaderParam(role, 0, "QQ/Low", none, null, none));
		Assert.Equal("QQ/Stone", body.material.shader.name);
		Assert.Equal(2, body.material.GetInt("_Power"));
		Assert.Equal(3f, body.GetComponent<PEffectRoot>().activeTime);
		role.rendererManager.RemoveShader(stone);
		Assert.Equal("QQ/Frozen", body.material.shader.name);
		Assert.Null(body.GetComponent<PEffectRoot>());
		role.rendererManager.RemoveShader(frozen);
		Assert.Equal("QQ/Low", body.material.shader.name);

		List<Material> flashed = new List<Material> { body.material };
		ShaderFlashManager.StartFlash(role, flashed, Color.white, 0.2f, AnimationCurve.Linear(0, 1, 1, 1));
		Assert.Equal(1, flashed[0].GetInt("_HitFlashStrength"));
		StoryTests.Until(() => flashed.Count == 0);
		Assert.Equal(0, body.material.GetInt("_HitFlashStrength"));
	}
}
