/*
 * Each frame, copies the public alpha into the _TintColor alpha of the assigned material.
 */
using UnityEngine;

	public class CreatRoleColor : MonoBehaviour {
		public Material shader;
		private Color color;
		public float alpha;
		void Start () {
			color = Color.white;
			// Resets alpha to 0 at start, replacing any value set in the Inspector.
			alpha = 0.0f;
		}
	
		void Update () {
			color.a = alpha;
			shader.SetColor("_TintColor",color);
		}
	}
