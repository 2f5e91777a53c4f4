using UnityEngine;

public class CombinMesh : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Combines the child meshes when the object starts. After this they cannot be moved
        // individually.
        StaticBatchingUtility.Combine(this.gameObject);
	}
}
