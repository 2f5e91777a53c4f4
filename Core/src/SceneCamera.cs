/*
 * A single scene camera MonoBehaviour that follows a character at an offset rebuilt every fixed
 * step. It has three modes. The win mode shrinks the distance step by step toward newdistance. The
 * start mode uses a height, angle and distance set by the caller. The default mode holds the
 * initial distance at a 40-degree pitch. The camera can also render itself into a texture that
 * feeds the ripple effect material. Event listeners are added only when InitEventListenner is
 * called, and they are removed in OnDestroy.
 */
using UnityEngine;


public class SceneCamera : MonoBehaviour
{
    private Transform character;
    public Transform chara;

    [HideInInspector]
    [SerializeField]
    public Camera mainCamera;

    [SerializeField]
    public Vector3 offPosition = new Vector3(0, 10f, -11f);

    [SerializeField]
    public float smoothTime = .01f;

    [SerializeField]
    public Vector3 rotation = new Vector3(40f, 0, 0);

    [HideInInspector]
    public Vector3 locationPos;

    [HideInInspector]
    public float Olddistance = 0.0f;

    public Transform Character
    {
        get { return character; }
        set
        {
            character = value;
            chara = character;
        }
    }

    [SerializeField]
    public float newdistance = 9.0f;

    [SerializeField]
    public float deltadis = 0.2f;

    /// <summary>
    /// Set in Awake, so GetInstance returns null before any instance wakes, and the last instance
    /// to wake replaces earlier ones.
    /// </summary>
    private static SceneCamera instance;
    [HideInInspector]
    public float distanceY;
    [HideInInspector]
    public float distanceZ;

    private Vector3 cameraVelocity = Vector3.zero;

    private bool IsCameraMoving = false;
    private bool IsStartMoveCamera = false;

    private float WinCamerahigh = 48.15f;
    private float WinCameraangle = 30f;
    private float curdis = 0;
    public float StartCamerahigh = 0;
    public float StartCameraangle = 0;
    public float StartCameradis = 0;

    public GameObject rippleEffect;


    public static SceneCamera GetInstance()
    {
        return instance;
    }

    void Awake()
    {
        instance = this;
        if (rippleEffect == null)
        {
            // Awake runs before Start, so InitRippleEffect can use this object when it is not
            // assigned in the inspector.
            rippleEffect = Root.AppRoot.GetInstance().maxDepthRoot.FindChild("RippleEff").gameObject;
        }

    }


    // Use this for initialization
    void Start()
    {
        mainCamera = transform.GetComponent<Camera>();
        transform.rotation = Quaternion.Euler(rotation);
        // Without a main role, Character stays null and FixedUpdate skips positioning until
        // OnPlayerChange supplies a target.
        if (Core.Manager.ISingleton<EntityManager>.Instance.mainRole)
        {
            Character = Core.Manager.ISingleton<EntityManager>.Instance.mainRole.transform;
        }

        distanceY = offPosition.y;
        distanceZ = offPosition.z;
        // With the default offset (0,10,-11), this is sqrt(100+121), about 14.87.
        Olddistance = Mathf.Sqrt(distanceY * distanceY + distanceZ * distanceZ);
        curdis = Olddistance;

        InitComponent();
        InitRippleEffect();

        InitSdk();
    }

    /// <summary>
    /// Must be called explicitly; Start does not call it.
    /// </summary>
    public void InitEventListenner()
    {
        //Event
        EventManager.Instance.AddListener<Event_PlayerChanged>(OnPlayerChange);
        EventManager.Instance.AddListener<Event_SwitchSceneSetHeroPosition>(OnSwitchSceneSetHeroPosition);
    }

    public RenderTexture rt;
    Texture2D screenShot;

    void InitRenderTextur(Camera camera, Rect rect)
    {
        // The render target has a 24-bit depth buffer and the rect's size.
        rt = new RenderTexture((int)rect.width, (int)rect.height, 24);
        screenShot = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, false);
    }

    void InitRippleEffect()
    {
        Transform imageTrans = rippleEffect.gameObject.transform.GetChild(0);

        RippleEffect component = imageTrans.gameObject.GetComponent<RippleEffect>();
        component.init();
    }


    void InitSdk()
    {
        gameObject.AddComponent<AndroidHelper>();
    }

    /// <summary>
    /// Captures the current frame and sets it as _MainTex on the ripple UITexture's material.
    /// </summary>
    public void SetTexture()
    {
        Texture2D screenShot = CaptureCamera(mainCamera, mainCamera.pixelRect);

        Transform imageTras = rippleEffect.gameObject.transform.GetChild(0);

        UITexture sprite = imageTras.gameObject.GetComponent<UITexture>();

        Material myMat = sprite.material;

        myMat.SetTexture("_MainTex", screenShot);

    }


    /// <summary>
    /// The textures are created on the first call with that rect and reused afterwards, and the
    /// same Texture2D is returned each time. Clearing targetTexture and the active render texture
    /// afterwards sends the camera back to the screen.
    /// </summary>
    Texture2D CaptureCamera(Camera camera, Rect rect)
    {
        if (rt == null || screenShot == null)
        {
            InitRenderTextur(camera, rect);
        }
        camera.targetTexture = rt;
        camera.Render();
        RenderTexture.active = rt;

        screenShot.ReadPixels(rect, 0, 0);
        screenShot.Apply();

        camera.targetTexture = null;
        RenderTexture.active = null;

        return screenShot;

    }

    private void InitComponent()
    {
        if (gameObject.GetComponent<RippleEnable>() == null)
        {
            gameObject.AddComponent<RippleEnable>();
            // RippleEnable is added disabled, so it does nothing until enabled elsewhere.
            RippleEnable rippleEnable = gameObject.GetComponent<RippleEnable>();
            rippleEnable.enabled = false;
        }

        if (gameObject.GetComponent<_CameraShake>() == null)
        {
            gameObject.AddComponent<_CameraShake>();
        }
    }

    void OnDestroy()
    {
        EventManager.Instance.RemoveListener<Event_PlayerChanged>(OnPlayerChange);
        EventManager.Instance.RemoveListener<Event_SwitchSceneSetHeroPosition>(OnSwitchSceneSetHeroPosition);
    }

    void FixedUpdate()
    {
        if (Character != null)
        {
            // The win mode takes precedence over the start mode, and the start mode over the
            // default mode.
            if (IsCameraMoving == true)
            {
                if (curdis > newdistance)
                {
                    // From 14.87 at the default 0.2 per step, about 30 fixed steps bring curdis to
                    // about 8.87. It can end below newdistance by less than deltadis.
                    curdis -= deltadis;
                }
                SetShortenDistance(curdis, WinCamerahigh);
                Quaternion cur = Quaternion.Euler(WinCameraangle, 0, 0);
                // Turns at most 0.5 degrees per fixed step toward a 30-degree pitch.
                transform.rotation = Quaternion.RotateTowards(transform.rotation, cur, 0.5f);
            }
            else if (IsStartMoveCamera == true)
            {
                SetShortenDistance(StartCameradis, StartCamerahigh);
                Quaternion cur = Quaternion.Euler(StartCameraangle, 0, 0);
                transform.rotation = Quaternion.RotateTowards(transform.rotation, cur, 1.0f);
            }
            else
            {
                curdis = Olddistance;
                SetDistance(Olddistance);
                Quaternion cur = Quaternion.Euler(40f, 0, 0);
                transform.rotation = Quaternion.RotateTowards(transform.rotation, cur, 1.0f);
            }

            if (IsCameraMoving == false && IsStartMoveCamera == false)
            {
                // The default mode snaps to the target. The other modes ease with SmoothDamp,
                // using smoothTime and the shared cameraVelocity.
                transform.position = Character.position + offPosition;
            }
            else
            {
                transform.position = Vector3.SmoothDamp(transform.position, Character.position + offPosition, ref cameraVelocity, smoothTime);
            }

        }

        // The keys are read after positioning, so a change shows on the next fixed step.
        if (Input.GetKey(KeyCode.P))
        {
            IsStartMoveCamera = true;
        }
        if (Input.GetKey(KeyCode.O))
        {
            IsStartMoveCamera = false;
        }

    }

    public void SetCameraMove(bool isMove)
    {
        IsCameraMoving = isMove;
    }

    /// <summary>
    /// Turning the mode off keeps the previous high, angle and distance values.
    /// </summary>
    public void SetStartCameraMove(bool isMove, float high = 0, float angle = 0, float distance = 0)
    {
        if (isMove)
        {
            StartCamerahigh = high;
            StartCameraangle = angle;
            StartCameradis = distance;
        }
        IsStartMoveCamera = isMove;
    }

    public void SetDistance(float dis)
    {
        // Mathf.Sin and Mathf.Cos take radians, so 40 is about 0.745 for sine and -0.667 for
        // cosine. For 14.87 this yields y about 9.92 and z about -11.08, close to the default
        // offset.
        float offy = dis * Mathf.Sin(40);

        float offz = -dis * Mathf.Cos(40);

        offPosition.y = offz;
        offPosition.z = -offy;
    }

    public void SetShortenDistance(float dis, float camerahigh)
    {
        float offy = dis * Mathf.Sin(40);

        // y comes from the cosine of camerahigh in radians, while z uses the same sin(40) term as
        // SetDistance.
        float offz = -dis * Mathf.Cos(camerahigh);

        offPosition.y = offz;
        offPosition.z = -offy;
    }

    private void OnPlayerChange(System.EventArgs e)
    {
        Event_PlayerChanged args = e as Event_PlayerChanged;
        // Setting Character also updates the public chara field.
        this.Character = args.Target.transform;
    }

    private void OnSwitchSceneSetHeroPosition(System.EventArgs e)
    {
        Event_SwitchSceneSetHeroPosition args = e as Event_SwitchSceneSetHeroPosition;
        // Places the camera on the character with no offset; the next FixedUpdate applies the
        // offset again.
        transform.position = Character.position;
    }
}
