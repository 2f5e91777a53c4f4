/*
 * Holds a rim-light setup (an animation curve, a duration, two colours and four shader factors)
 * that can be turned into protobuf bytes and loaded back from bytes or a Resources text asset.
 * Loading the setup swaps the shared material of a skinned mesh renderer to the Custom/RimLight
 * shader and copies the values onto it. After that, Update drives _multiply1 along the curve over
 * durationTime and writes it to that material every frame. Serialize and SetData read and write
 * the same fields, so a field added to one must be added to the other.
 */
using UnityEngine;
using System.IO;
using System.Collections;

public class CurveForShader : MonoBehaviour
{
    public AnimationCurve curve = new AnimationCurve();

    public Color _RimColor;
    public Color _RimColor_copy;
    public float durationTime;

    public float _powFrist;
    public float _multiply1;
    public float _powSecond;
    public float _multiply2;

    private Renderer render;

    private float time;

    private Shader orgShader;
    private string m_configFile = string.Empty;
    /// <summary>
    /// The getter only returns the stored path, but setting it at once loads the text asset at that
    /// Resources path and applies its bytes through SetData.
    /// </summary>
    public string ConfigFile
    {
        get
        {
            return m_configFile;
        }
        set
        {
            m_configFile = value;
            TextAsset textAsset = Resources.Load(m_configFile) as TextAsset;
            SetData(textAsset.bytes);
        }
    }

    void Awake()
    {

    }

    /// <summary>
    /// Copies each keyframe's time, value and tangents, then the duration, both colours and the
    /// four factors, into a CurveForShaderData message and returns its protobuf bytes; SetData
    /// reads this exact layout back.
    /// </summary>
    public byte[] Serialize()
    {
    
       
       
        PBMessage.CurveForShaderData protoBufferTest = new PBMessage.CurveForShaderData();
        
        protoBufferTest.duration = durationTime;
        for (int i = 0; i < curve.keys.Length; i++)
        {
            Keyframe key = curve.keys[i];
            PBMessage.CurveKeyframe CurveKeyframe = new PBMessage.CurveKeyframe();

            CurveKeyframe.time = key.time;
            CurveKeyframe.value = key.value;
            CurveKeyframe.inTangent = key.inTangent;
            CurveKeyframe.outTangent = key.outTangent;

            protoBufferTest.curve.Add(CurveKeyframe);
        }
        protoBufferTest._RimColor = new PBMessage.Color();
        protoBufferTest._RimColor.r = _RimColor.r;
        protoBufferTest._RimColor.g = _RimColor.g;
        protoBufferTest._RimColor.b = _RimColor.b;
        protoBufferTest._RimColor.a = _RimColor.a;

        protoBufferTest._RimColor_copy = new PBMessage.Color();
        protoBufferTest._RimColor_copy.r = _RimColor_copy.r;
        protoBufferTest._RimColor_copy.g = _RimColor_copy.g;
        protoBufferTest._RimColor_copy.b = _RimColor_copy.b;
        protoBufferTest._RimColor_copy.a = _RimColor_copy.a;
        

        protoBufferTest._powFrist = _powFrist;
        protoBufferTest._multiply1 = _multiply1;
        protoBufferTest._powSecond = _powSecond;
        protoBufferTest._multiply2 = _multiply2;
       
        MemoryStream streamer = new MemoryStream();
        //序列化
        MProtoBufSerializer serializer = new MProtoBufSerializer();
        serializer.Serialize(streamer, protoBufferTest);
        return streamer.ToArray();
    }


    /// <summary>
    /// Rebuilds the curve from the stored keyframes and overwrites every other field. It then hands
    /// the values to the material only when the object is active.
    /// </summary>
    public void SetData(byte[] bytes)
    {
        MProtoBufSerializer serializer = new MProtoBufSerializer();
        MemoryStream stream = new MemoryStream(bytes);

        PBMessage.CurveForShaderData Data = (PBMessage.CurveForShaderData)serializer.Deserialize(stream, null, typeof(PBMessage.CurveForShaderData));

        Keyframe[] keyframes = new Keyframe[Data.curve.Count];
        for (int j = 0; j < Data.curve.Count; j++)
        {
            keyframes[j] = new Keyframe(Data.curve[j].time, Data.curve[j].value, Data.curve[j].inTangent, Data.curve[j].outTangent);
        }
        curve = new AnimationCurve(keyframes);

        durationTime = Data.duration;

        _RimColor.r = Data._RimColor.r;
        _RimColor.g = Data._RimColor.g;
        _RimColor.b = Data._RimColor.b;
        _RimColor.a = Data._RimColor.a;

        _RimColor_copy.r = Data._RimColor_copy.r;
        _RimColor_copy.g = Data._RimColor_copy.g;
        _RimColor_copy.b = Data._RimColor_copy.b;
        _RimColor_copy.a = Data._RimColor_copy.a;

        _powFrist = Data._powFrist;
        _multiply1 = Data._multiply1;
        _powSecond = Data._powSecond;
        _multiply2 = Data._multiply2;

        // Unity refuses to start a coroutine on an inactive object, so an inactive object keeps
        // the new values but leaves its material untouched.
        if (this.gameObject.activeSelf)
        {
            StartCoroutine(YieldChangeShader());
        }
        
    }

    /// <summary>
    /// Looks for a SkinnedMeshRenderer on this object first, then on its children. The renderer
    /// found here is the one Update later writes to. Editing sharedMaterial changes every renderer
    /// that shares that material, and the previous shader is kept in orgShader.
    /// </summary>
    IEnumerator YieldChangeShader()
    {
        

        render = this.GetComponent<SkinnedMeshRenderer>();

        if (render == null)
        {
            render = this.GetComponentInChildren<SkinnedMeshRenderer>();
        }

        if (render != null)
        {
            orgShader = render.sharedMaterial.shader;
            render.sharedMaterial.shader = Shader.Find("Custom/RimLight");

            render.sharedMaterial.SetVector("_RimColor", new Vector4(_RimColor.r, _RimColor.g, _RimColor.b, _RimColor.a));
            render.sharedMaterial.SetVector("_RimColor_copy", new Vector4(_RimColor_copy.r, _RimColor_copy.g, _RimColor_copy.b, _RimColor_copy.a));

            render.sharedMaterial.SetFloat("_powFrist", _powFrist);
            render.sharedMaterial.SetFloat("_multiply1", _multiply1);
            render.sharedMaterial.SetFloat("_powSecond", _powSecond);
            render.sharedMaterial.SetFloat("_multiply2", _multiply2);
        }

        // All the work happens before this first yield, so it runs at once inside StartCoroutine.
        yield return 1;
    }

    // Update is called once per frame
    void Update()
    {
        // time grows until it reaches durationTime and then drops to 0 for one frame, so the curve
        // loops. For example, with a duration of 1 it samples from about one frame's deltaTime up
        // to just past 1, then starts again. With a duration of 0, time never advances and
        // _multiply1 keeps its last value.
        if (time < durationTime)
        {
            time += Time.deltaTime;
            _multiply1 = curve.Evaluate(time);
        }
        else
        {
            time = 0;
        }

        // render stays null until YieldChangeShader has run, so no material is written before data
        // has been loaded.
        if (null != render && render.sharedMaterial != null)
        {
            render.sharedMaterial.SetFloat("_multiply1", _multiply1);
        }

    }

    void OnDestroy()
    {
    }
}
