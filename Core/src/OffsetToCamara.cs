/*
 * Keeps an object a fixed distance from a start point, pushed toward the scene camera. With offset
 * 0.2 it sits 0.2 units from the start, on the line to the camera.
 */
using UnityEngine;

public class OffsetToCamara : MonoBehaviour
{
    [SerializeField]
    public float offset = 0.2f;
    [SerializeField]
    public bool alwaysOffset=false;
    private Vector3 startPosition;
    private bool alreadyStart = false;
    private Transform parent;
    private bool needToReset = false;

    private void Start()
    {
        alreadyStart = true;
        if (!needToReset)
        {
            Reset();
        }
    }


    private void OnEnable()
    {
        // OnEnable can run before Start, while alreadyStart is still false. In that case the reset
        // is deferred and later performed by Update with the stored parent.
        Reset(transform.parent);
    }

    public void Reset()
    {
        Reset(null);
    }


    public void Reset(Transform  parent)
    {

        // The parameter shadows the field. A null argument keeps the stored parent but bases the
        // start on this object's own position.
        if (parent != null)
        {
            this.parent = parent;
        }

        if (alreadyStart)
        {
            if (parent != null)
            {
                startPosition = parent.position;
            }
            else
            {
                startPosition = transform.position;
            }
            DoOffset();
        }
        else
        {
            needToReset = true;
        }
    }

    private void Update()
    {
        if (alreadyStart)
        {
            if (needToReset)
            {
                needToReset = false;
                Reset(this.parent);
            }
            else if (alwaysOffset)
            {
                // alwaysOffset re-aims every frame so the object follows camera movement.
                DoOffset();
            }
        }
    }

    private void DoOffset()
    {
        if (SceneCamera.GetInstance() != null && SceneCamera.GetInstance().transform)
        {
            var distance = SceneCamera.GetInstance().transform.position - startPosition;
            transform.position = startPosition + distance.normalized * offset;
        }
    }
}
