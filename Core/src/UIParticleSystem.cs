/*
 * A UI widget that fits a ParticleSystem on the same object into the panel's draw order. Init, run
 * from OnStart, finds that system and the ParticleSystems below it, and keeps their shared
 * materials. Each Update then copies the current particles, sets the inherited mChanged flag, and
 * sets each kept material's renderQueue to the panel's starting queue plus this widget's depth.
 * The other serialized settings are only read and written through the properties.
 */
using UnityEngine;

[ExecuteInEditMode]
public class UIParticleSystem : UIWidget
{
	public enum RenderMode
	{
		Billboard,
		StretchedBillboard
	}

	private ParticleSystem mParticleSystem;

	/// <summary>
	/// Init replaces this buffer with one sized to the number of particle systems it found;
	/// ParticlesArray allocates mMaxParticleNum slots only while the field is still null.
	/// </summary>
	private ParticleSystem.Particle[] mParticles;

	[HideInInspector]
	[SerializeField]
	private bool mIsSizeOverLife;

	private int mMaxParticleNum = 300;

	[HideInInspector]
	[SerializeField]
	private int mRenderMode;

	[HideInInspector]
	[SerializeField]
	private float mLengthScale;

	[HideInInspector]
	[SerializeField]
	private float mSpeedScale;

	[HideInInspector]
	[SerializeField]
	private bool mIsGradient;

	[HideInInspector]
	[SerializeField]
	private bool mIsVelocityByLifetime;

	/// <summary>
	/// Shared materials, one per ParticleSystem that Init found, so a renderQueue change here
	/// affects every renderer that shares them.
	/// </summary>
	[HideInInspector]
	[SerializeField]
	private Material[] mMaterial;

	[HideInInspector]
	[SerializeField]
	private Color32 mParticleColor = Color.white;

	[HideInInspector]
	[SerializeField]
	private AnimationCurve mAniCurve = AnimationCurve.Linear(0f, 1f, 1f, 1f);

	public Gradient mGradient = new Gradient();

	[SerializeField]
	[HideInInspector]
	private AnimationCurve mVByLifeX = AnimationCurve.Linear(0f, 1f, 1f, 1f);

	[HideInInspector]
	[SerializeField]
	private AnimationCurve mVByLifeZ = AnimationCurve.Linear(0f, 1f, 1f, 1f);

	private Vector3 mTemPos;

	private Color32 mTemColor;

	public float SpeedScale
	{
		get
		{
			return mSpeedScale;
		}
		set
		{
			mSpeedScale = value;
		}
	}

	public float LengthScale
	{
		get
		{
			return mLengthScale;
		}
		set
		{
			mLengthScale = value;
		}
	}

	public int ParticleRenderMode
	{
		get
		{
			return mRenderMode;
		}
		set
		{
			mRenderMode = value;
			Debug.LogError("mRenderMode = value");
		}
	}

	public bool IsGradient
	{
		get
		{
			return mIsGradient;
		}
		set
		{
			mIsGradient = value;
		}
	}

	public bool IsVelocityByLifetime
	{
		get
		{
			return mIsVelocityByLifetime;
		}
		set
		{
			mIsVelocityByLifetime = value;
		}
	}

	public bool IsSizeOverLife
	{
		get
		{
			return mIsSizeOverLife;
		}
		set
		{
			mIsSizeOverLife = value;
		}
	}

	public AnimationCurve AnimCurve
	{
		get
		{
			return mAniCurve;
		}
		set
		{
			mAniCurve = value;
		}
	}

	public AnimationCurve VelocityX
	{
		get
		{
			return mVByLifeX;
		}
		set
		{
			mVByLifeX = value;
		}
	}

	public AnimationCurve VelocityZ
	{
		get
		{
			return mVByLifeZ;
		}
		set
		{
			mVByLifeZ = value;
		}
	}

	private ParticleSystem.Particle[] ParticlesArray
	{
		get
		{
			if (mParticles == null)
			{
				mParticles = new ParticleSystem.Particle[mMaxParticleNum];
			}
			return mParticles;
		}
	}

	/// <summary>
	/// The value is stored as Color32, so each assigned channel is rounded to a byte.
	/// </summary>
	public Color color
	{
		get
		{
			return mParticleColor;
		}
		set
		{
			if (mParticleColor != value)
			{
				mParticleColor = value;
			}
		}
	}

	protected override void OnStart()
	{
		Init();
	}

	public void Init()
	{
		mParticleSystem = GetComponent<ParticleSystem>();
		// Without a ParticleSystem the fields keep their old values, so Update skips the particle
		// copy and only touches any serialized materials.
		if (mParticleSystem == null)
		{
			Debug.LogError("this object dont have Particlesystem component!!!!");
			return;
		}
		// The search includes this object's own ParticleSystem as well as those below it.
		ParticleSystem[] componentsInChildren = mParticleSystem.GetComponentsInChildren<ParticleSystem>();
		mParticles = new ParticleSystem.Particle[componentsInChildren.Length];
		if (componentsInChildren != null && componentsInChildren.Length > 0)
		{
			// One slot per particle system found, so every system in the hierarchy gets a material.
			mMaterial = new Material[componentsInChildren.Length];
			for (int i = 0; i < componentsInChildren.Length; i++)
			{
				mMaterial[i] = componentsInChildren[i].renderer.sharedMaterial;
			}
		}
	}

	public void Update()
	{
		base.Update();
		if (mParticleSystem != null)
		{
			// This runs every frame while a system is present, so mChanged is set each frame
			// whether or not the particles moved.
			mParticleSystem.GetParticles(mParticles);
			mChanged = true;
		}
		if (mMaterial == null)
		{
			return;
		}
		for (int i = 0; i < mMaterial.Length; i++)
		{
			if (!(mMaterial[i] == null))
			{
				// For example, startingRenderQueue 3000 and depth 5 give a queue of 3005.
				mMaterial[i].renderQueue = panel.startingRenderQueue + depth;
			}
		}
	}

	public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		// No vertices, UVs or colours are added to the buffers. The method only reapplies the
		// render queue and logs each material's index and queue.
		if (mMaterial == null)
		{
			return;
		}
		for (int i = 0; i < mMaterial.Length; i++)
		{
			if (mMaterial[i] == null)
			{
				continue;
			}
			mMaterial[i].renderQueue = panel.startingRenderQueue + depth;
			Debug.Log(i + "   " + mMaterial[i].renderQueue);
		}
	}
}
