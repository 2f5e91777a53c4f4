// Stands in for NGUI: UICamera, the UI camera that sends press, drag and click to the object under the mouse or touch.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    static List<UICamera> mList = new List<UICamera>();
    static GameObject mPressed;
    static Vector3 mLastPos;

    public static Camera currentCamera;

    public static Camera mainCamera
    {
        get { return mList.Count > 0 ? mList[0].GetComponent<Camera>() : null; }
    }

    public static bool IsPressed(GameObject go)
    {
        return go != null && go == mPressed;
    }

    void Awake()
    {
        mList.Add(this);
    }

    void OnDestroy()
    {
        mList.Remove(this);
    }

    void Update()
    {
        if (mList[0] != this || GetComponent<Camera>() == null) return;
        currentCamera = GetComponent<Camera>();
        Vector3 pos = Input.mousePosition;
        // Only the left mouse button is read here, with no touch input; NGUI's UICamera also
        // handles touches and the other buttons.
        if (Input.GetMouseButtonDown(0))
        {
            mPressed = Raycast(pos);
            mLastPos = pos;
            Notify(mPressed, "OnPress", true);
        }
        else if (mPressed != null && Input.GetMouseButton(0))
        {
            // OnDrag goes out on any movement, whereas NGUI waits for a drag threshold.
            if (pos != mLastPos) Notify(mPressed, "OnDrag", new Vector2(pos.x - mLastPos.x, pos.y - mLastPos.y));
            mLastPos = pos;
        }
        else if (mPressed != null)
        {
            GameObject go = mPressed;
            mPressed = null;
            Notify(go, "OnPress", false);
            if (Raycast(pos) == go) Notify(go, "OnClick", null);
        }
    }

    GameObject Raycast(Vector3 pos)
    {
        RaycastHit hit;
        return Physics.Raycast(currentCamera.ScreenPointToRay(pos), out hit, Mathf.Infinity, currentCamera.cullingMask) ? hit.collider.gameObject : null;
    }

    static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null) go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }
}
