/*
 * Common base for effect components. It holds the delay, the auto-hide flag, the end state and the
 * start time, and it caches the renderer's materials on first use. Enabling calls Restart, which
 * clears the end flag and stamps the start time. Over marks the effect ended and deactivates its
 * game object.
 */
using UnityEngine;

public abstract class PEffectBase : MonoBehaviour
{
    /// <summary>
    /// Static, so every effect instance of every subclass gets items from and returns items to the
    /// same factory.
    /// </summary>
    protected static EffectPoolFactory poolFactory = new EffectPoolFactory();

    public float delayTime = 0;
    public bool isAutoHide = true;

    bool isEnd = false;
    public virtual bool IsEnd 
    {
        get
        {
            return isEnd;
        }
        set
        {
            isEnd = value;
        }
    }

    Material material;
    public Material Material
    {
        get
        {
            if (material == null)
            {
                // Renderer.material gives this renderer its own material instance, so changes made
                // through this property do not reach other objects that share the asset.
                Renderer renderer = this.GetComponent<Renderer>();
                if (renderer != null)
                {
                    material = renderer.material;
                }
            }

            return material;
        }
    }

    Material[] materials;
    public Material[] Materials
    {
        get
        {
            if (materials == null)
            {
                // Unlike Material, this caches the shared materials, so edits made through it
                // affect every renderer that uses them.
                Renderer renderer = this.GetComponent<Renderer>();
                if (renderer != null)
                {
                    materials = renderer.sharedMaterials;
                }
            }

            return materials;
        }
    }

    protected float startTimePoint;

    public virtual void Restart()
    {
        isEnd = false;
        startTimePoint = Time.time;
    }

    public virtual void Over()
    {
        isEnd = true;

        gameObject.SetActive(false);
    }

    public virtual void Awake()
    {
    }

    protected virtual void OnEnable()
    {
        // Unity calls OnEnable before Start on the first activation, so Restart runs before any
        // subclass's Start.
        Restart();
    }

    public virtual void Start()
    {
        startTimePoint = Time.time;
    }

    protected virtual void LateUpdate()
    {
    }

    protected virtual void OnDisable()
    {        
    }

    protected virtual void OnDestroy()
    {
    }
}
