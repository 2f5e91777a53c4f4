/*
 * Runs the character-creation scene: it loads the scene's two prefabs, switches which role
 * animation is shown, and tears the scene down. Start_uiLoading must first store the callbacks
 * that show and close the loading screen, since LoadCreatRoleScene and InitScene call them.
 * LoadCreatRoleScene shows the loading screen, sets fog and starts the load coroutine. That
 * coroutine creates the prefabs and runs InitScene, which looks up and hides the scene objects
 * before closing the loading screen. Other public methods switch between the selection view and a
 * role's animation, play a role's ending clip, and destroy both roots.
 */
using UnityEngine;
using System.Collections;
using LuaInterface;
using Core.Manager;
using Fight.Core;

namespace Fight.Core
{
	public class CreatRoleLoading : MonoBehaviour
	{
		/// <summary>
		/// Set in Awake, so the component that wakes last is the one returned, and both accessors
		/// return null until some Awake has run.
		/// </summary>
		private static CreatRoleLoading instance;
		/// <summary>
		/// Holds the role animation root shown most recently, so the next switch can hide it.
		/// </summary>
		private GameObject newAnimation;
		public GameObject chuangjue;
		private GameObject FX;
		private GameObject juese;
		public GameObject Creat_role;
		private GameObject AnimationBoss;
		private GameObject Animation1;
		private GameObject Animation2;
		private GameObject Animation3;
		private GameObject Animation4;
		private Transform effect;
		private Transform Boom;
		LuaFunction showloading;
		LuaFunction closeloading;
		public static CreatRoleLoading Instance {
			get {
				return instance;
			}
		}

		public static CreatRoleLoading GetInstance ()
		{
			return instance;
		}

		void Awake ()
		{
			instance = this;
		}

		private void Start ()
		{

		}

		private void InitScene ()
		{
			// GameObject.Find only finds active objects, so every lookup has to run before
			// anything below is deactivated.
			chuangjue = GameObject.Find ("Map_chuangjue");
			if (chuangjue == null) {
				return;
			}
			FX = chuangjue.transform.FindChild ("Group1113/FX").gameObject;
			juese = chuangjue.transform.FindChild ("Group1113/juese").gameObject;
			Creat_role = GameObject.Find ("Creat_role");
			if (Creat_role == null) {
				return;
			}

			AnimationBoss = GameObject.Find ("xlvlong"); 
			Animation1 = GameObject.Find ("Animation1");
			Animation2 = GameObject.Find ("Animation2");
			Animation3 = GameObject.Find ("Animation3");
			Animation4 = GameObject.Find ("Animation4");

			chuangjue.SetActive (false);
			Creat_role.SetActive (false);
			AnimationBoss.SetActive (false);
			Animation1.SetActive (false);
			Animation2.SetActive (false);
			Animation3.SetActive (false);
			Animation4.SetActive (false);
			closeloading.Call ();
			// Only the selection root is turned back on here; Creat_role and the animations stay
			// hidden until SetActiveAnimation shows them.
			CreatRoleLoad (true);
		}

		public void CreatRoleLoad (bool b)
		{
			if (chuangjue != null) {
				chuangjue.SetActive (b);
			}
		}

		public void SetActiveChuangJue ()
		{
			if (chuangjue != null) {
				chuangjue.SetActive (true);
				Creat_role.SetActive (false);
				AnimationBoss.SetActive (false);
				if (newAnimation != null) {
					newAnimation.SetActive (false);
				}
			}
		}

		/// <summary>
		/// The role names zhanshi, cike, fashi and mushi map to Animation1 to Animation4 and to
		/// sound effects 9001 to 9004. Any other name leaves Creat_role shown, with the previous
		/// animation and the boss hidden.
		/// </summary>
		public void SetActiveAnimation (string str)
		{
			if (chuangjue != null) {
				chuangjue.SetActive (false);
				Creat_role.SetActive (true);
				if (newAnimation != null) {
					newAnimation.SetActive (false);
				}
				AnimationBoss.SetActive (false);
				if (str == "zhanshi") {
					if (newAnimation != Animation1) {
						newAnimation = Animation1;
					}
					AnimationBoss.SetActive (true);
					Animation1.SetActive (true);
					SetActiveEffect ();
					SoundManager.instance.PlaySoundEffect (9001);
				} else if (str == "cike") {
					if (newAnimation != Animation2) {
						newAnimation = Animation2;
					}
					AnimationBoss.SetActive (true);
					Animation2.SetActive (true);
					SetActiveEffect ();
					SoundManager.instance.PlaySoundEffect (9002);
				} else if (str == "fashi") {
					if (newAnimation != Animation3) {
						newAnimation = Animation3;
					}
					AnimationBoss.SetActive (true);
					Animation3.SetActive (true);
					SetActiveEffect ();
					SoundManager.instance.PlaySoundEffect (9003);
				} else if (str == "mushi") {
					if (newAnimation != Animation4) {
						newAnimation = Animation4;
					}
					AnimationBoss.SetActive (true);
					Animation4.SetActive (true);
					SetActiveEffect ();
					SoundManager.instance.PlaySoundEffect (9004);
				}
			}

		}

		public void EndRoleSelect ()
		{
			if (chuangjue != null) {
				// The true argument allows DestroyImmediate to destroy assets as well.
				DestroyImmediate (chuangjue, true);
				DestroyImmediate (Creat_role, true);
			}
		}

		/// <summary>
		/// i picks the role in the same order as SetActiveAnimation, from 1 to 4, and any other
		/// value does nothing.
		/// </summary>
		public void EndRole (int i)
		{
			if (chuangjue != null) {
				if (i == 1) {
					Animation1.transform.FindChild ("zhanshi").GetComponent<CreatRoleLogic> ().gogame ();
				} else if (i == 2) {
					Animation2.transform.FindChild ("cike").GetComponent<CreatRoleLogic> ().gogame ();
				} else if (i == 3) {
					Animation3.transform.FindChild ("fashi").GetComponent<CreatRoleLogic> ().gogame ();
				} else if (i == 4) {
					Animation4.transform.FindChild ("mushi").GetComponent<CreatRoleLogic> ().gogame ();
				}
			}
		}

		public void linshi (bool isActive)
		{
			if (FX != null) {
				FX.SetActive (isActive);
			}
			if (juese != null) {
				juese.SetActive (isActive);
			}
		}

		public void switchslect ()
		{
			Entity role = ISingleton<EntityManager>.Instance.mainRole;
			// Finds a target for the main role with arguments 10 and 0, selects it for input, and
			// makes it the target of the role AI's skills.
			Entity targetEntity = ISingleton<SwitchSeleceManager>.Instance.GetCanAttackTarforFar (role, 10, 0); 
			ProcessInput.Instance ().OnSelect (targetEntity);
			ISingleton<EntityManager>.Instance.mainRole.GetAI ().skilltarget = targetEntity;
		}

		public void LoadCreatRoleScene ()
		{
			// Loading starts only when either root is missing, so a repeat call while the scene
			// exists does nothing.
			if (chuangjue == null || Creat_role == null) {
				showloading.Call ();
				StartCoroutine (load ());
				RenderSettings.fog = true;
				if (RenderSettings.fog) {

					RenderSettings.fogColor = new Color (0f, 0f, 0f, 1f);	
					RenderSettings.fogDensity = 0.01f;
					RenderSettings.fogStartDistance = 30;
					RenderSettings.fogEndDistance = 150;
					RenderSettings.ambientLight = new Color32 (51, 51, 51, 255);
					RenderSettings.haloStrength = 0.5f;
					RenderSettings.flareStrength = 1;
					RenderSettings.flareFadeSpeed = 3;
				}
			}
		}

		public void SetActiveEffect ()
		{
      
		}
		
		public void Start_uiLoading (LuaFunction luafunc1, LuaFunction luafunc2)
		{
			showloading = luafunc1;
			closeloading = luafunc2;
		}

		IEnumerator load ()
		{	
			ResourceRequest res1 = Resources.LoadAsync ("Creat_role/Map_chuangjue");	
			ResourceRequest res2 = Resources.LoadAsync ("Creat_role/Creat_role");
            
			while (!(res1.isDone && res2.isDone)) {
				yield return null;	
			}
			// Renaming removes the "(Clone)" suffix that Instantiate adds, so GameObject.Find in
			// InitScene can find the roots by their prefab names.
			Instantiate (res1.asset).name = res1.asset.name;
			Instantiate (res2.asset).name = res2.asset.name;
			InitScene ();
			// The two roots are placed 2000 units apart along the x axis.
			chuangjue.transform.position = new Vector3 (1000f, 0f, 0f);
			Creat_role.transform.position = new Vector3 (-1000f, 0f, 0f);
		}

	}
}
