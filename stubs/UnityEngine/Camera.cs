// Stands in for the Unity engine: Camera; renders nothing, projects points for real.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        static List<Camera> s_Cameras = new List<Camera>();

        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public bool orthographic;
        public float orthographicSize = 5f;
        public int cullingMask = -1;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0f);
        public Rect rect = new Rect(0f, 0f, 1f, 1f);
        public RenderTexture targetTexture;

        public Camera() { s_Cameras.Add(this); }

        public static Camera main
        {
            get
            {
                s_Cameras.RemoveAll(c => c.m_Destroyed);
                foreach (Camera c in s_Cameras)
                    if (c.m_GameObject != null && !c.m_GameObject.m_IsAsset && c.isActiveAndEnabled && c.CompareTag("MainCamera")) return c;
                return null;
            }
        }

        /// <summary>
        /// Always scales rect by the Screen size, even when targetTexture is set, whereas Unity
        /// measures it against the render target.
        /// </summary>
        public Rect pixelRect
        {
            get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); }
        }

        public float pixelWidth { get { return pixelRect.width; } }
        public float pixelHeight { get { return pixelRect.height; } }

        public float aspect { get { return pixelHeight > 0f ? pixelWidth / pixelHeight : 1f; } }

        // Half size of the view at distance z in camera space.
        Vector2 HalfExtents(float z)
        {
            float h = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * z;
            return new Vector2(h * aspect, h);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            Vector2 half = HalfExtents(local.z);
            if (half.x == 0f || half.y == 0f) return new Vector3(0.5f, 0.5f, local.z);
            return new Vector3(local.x / half.x * 0.5f + 0.5f, local.y / half.y * 0.5f + 0.5f, local.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector2 half = HalfExtents(position.z);
            Vector3 local = new Vector3((position.x - 0.5f) * 2f * half.x, (position.y - 0.5f) * 2f * half.y, position.z);
            return transform.position + transform.rotation * local;
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.width != 0f ? (position.x - r.x) / r.width : 0f, r.height != 0f ? (position.y - r.y) / r.height : 0f, position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane + 1f));
            return new Ray(near, far - near);
        }

        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }

        /// <summary>
        /// Renders nothing in this stub, unlike Unity, which draws the camera's view to the screen
        /// or its targetTexture.
        /// </summary>
        public void Render() { }
    }
}
