/*
 * Describes one shader effect for the stack in SceneItemRendererManager and applies or removes it
 * on a set of renderers. DoEffect takes a renderer-to-material dictionary, and for each renderer
 * it finds the current main texture, swaps in the shader, then parses each parameter string of the
 * form type(values) and writes the result to the material. If a component type name was given, it
 * also adds that component to the renderer's GameObject and sets its members by reflection from a
 * second list of parameter strings. Textures named other than current load asynchronously and are
 * set in callbacks through small state objects. UnDoEffect destroys the added components.
 */
using System.Reflection;
using System;
using System.Collections.Generic;

using UnityEngine;
using Core.Manager;

namespace Fight.Core
{
    /// <summary>
    /// One entry of the shader stack: a shader, its material parameters, and an optional component
    /// added to each renderer with values set by reflection.
    /// </summary>
    public class ShaderParam
    {
        /// <summary>
        /// Position in the stack: higher values sit nearer the top, and an equal value puts the
        /// newer entry first.
        /// </summary>
        public int Priority;

        /// <summary>
        /// Handle set by PushShader; the constructor leaves it at 0.
        /// </summary>
        public int GUID;
        /// <summary>
        /// Pairs of material property name and a value string such as float(0.5) or
        /// color(255,0,0,255).
        /// </summary>
        public List<KeyValuePair<string,string>> m_shaderParams = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Pairs of component member name and a value string in the same format, where vector3 and
        /// string are also accepted.
        /// </summary>
        public List<KeyValuePair<string, string>> m_scriptParams = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Entity searched for a skinned mesh renderer when DoEffect receives an empty dictionary.
        /// </summary>
        public Entity m_owner;
        public Shader m_shader;

        /// <summary>
        /// Type name given to AddComponent; null or empty means no component is added.
        /// </summary>
        public string m_requiredScript;
        /// <summary>
        /// Components added by every DoEffect call, kept until UnDoEffect destroys them.
        /// </summary>
        private List<Component> m_addedScripts = new List<Component>();

        /// <summary>
        /// Both lists are copied entry by entry with AddRange, so neither may be null, and later
        /// changes to the caller's lists do not reach this object. The shader is looked up by name
        /// once, here.
        /// </summary>
        public ShaderParam(Entity owner, int priority, string shader, List<KeyValuePair<string, string>> paramList,
            string script, List<KeyValuePair<string, string>> scriptParamList)
        {
            this.m_owner = owner;
            this.Priority = priority;
            this.m_requiredScript = script;

            this.m_shader = Shader.Find(shader);
            this.m_shaderParams.AddRange(paramList);
            this.m_scriptParams.AddRange(scriptParamList);
        }

        /// <summary>
        /// All renderers in rms get the same shader and parameters and, when a type name is set, a
        /// new component each; a null renderer key is skipped.
        /// </summary>
        public void DoEffect(Dictionary<Renderer, Material> rms)
        {
            
            // When no renderer is registered, the first skinned mesh renderer of the owner is
            // added to the caller's dictionary, so it stays registered for later effects.
            if(rms.Count == 0)
            {
                SkinnedMeshRenderer skl = this.m_owner.gameObject.GetComponentInChildren<SkinnedMeshRenderer>();
                if (skl != null)
                {
                    // The renderer's own material goes in as the value, not a copy.
                    rms.Add(skl, skl.material);
                }
            }
            foreach (var kv in rms)
            {
                if(kv.Key != null)
                {
                    // image keeps the texture from before the swap and feeds every current texture
                    // parameter of this renderer, on both the material and the component.
                    Texture image = null;

                    // The main texture is searched under several property names in order, so a
                    // later shader swap can feed the original image back through a "current"
                    // texture parameter.
                    if (image == null && kv.Key.material.HasProperty("_MainTex"))
                    {
                        image = kv.Key.material.GetTexture("_MainTex");
                    }
                    if (image == null && kv.Key.material.HasProperty("_main"))
                    {
                        image = kv.Key.material.GetTexture("_main");
                    }
                    if (image == null && kv.Key.material.HasProperty("_texture"))
                    {
                        image = kv.Key.material.GetTexture("_texture");
                    }
                    // mainTexture is the last fallback for shaders whose main texture has none of
                    // the names tried above.
                    if (image == null)
                    {
                        image = kv.Key.material.mainTexture;
                    }

                    if(image == null)
                    {
                        // A missing texture is only logged; the swap and the parameters still go
                        // ahead.
                        Debug.LogWarning("material shader:" + kv.Key.material.shader);
                    }

                    // The shader is swapped on the existing material after the texture lookup,
                    // because the lookup must read properties of the shader being replaced.
                    kv.Key.material.shader = m_shader;
                    // Parameters are written after the swap so they land on properties of the new
                    // shader.
                    for (int i = 0; i < m_shaderParams.Count; i++)
                    {
                        string paramName = m_shaderParams[i].Key;
                        string paramInfo = m_shaderParams[i].Value;

                        // Worked example: for float(0.5), fromIndex is 5 and toIndex is 9, so
                        // Remove(5, 5) leaves float.
                        int fromIndex = paramInfo.IndexOf('(');
                        int toIndex = paramInfo.IndexOf(')');
                        // The parameter value has the form "type(values)"; removing the
                        // parenthesised part leaves the type, e.g. "color(255,0,0,128)" gives type
                        // "color" and values "255,0,0,128". A value without both parentheses makes
                        // Remove throw.
                        string paramType = paramInfo.Remove(fromIndex, toIndex - fromIndex+1);
                        // Replace removes every occurrence of the type text, so a value that
                        // itself contains the type word (for example a texture name containing
                        // "float") loses that text too.
                        string paramValueString = paramInfo.Replace(paramType, string.Empty);
                        // Removing every parenthesis leaves the values, e.g. 0.5 from float(0.5);
                        // a value therefore cannot itself contain parentheses.
                        paramValueString = paramValueString.Replace("(", string.Empty);
                        paramValueString = paramValueString.Replace(")", string.Empty);
                        // A type that matches none of the cases below leaves the material
                        // unchanged, without any log.
                        switch (paramType)
                        {
                            case "color":
                                {
                                    //解析color的值字符串
                                    string colorString = paramValueString;
                                    // Colour channels are written as 0-255 and scaled to 0-1, e.g.
                                    // "255,128,0,255" gives (1, 0.502, 0, 1). Exactly four
                                    // comma-separated parts are required, or indexing throws.
                                    Color color = new Color();
                                    string[] split = colorString.Split(',');
                                    color.r = float.Parse(split[0].Trim()) / 255f;
                                    color.g = float.Parse(split[1].Trim()) / 255f;
                                    color.b = float.Parse(split[2].Trim()) / 255f;
                                    color.a = float.Parse(split[3].Trim()) / 255f;
                                    
                                    kv.Key.material.SetColor(paramName, color);
                                }
                                break;
                            case "float":
                                {
                                    // float.Parse reads the number with the current culture's
                                    // decimal separator.
                                    float value = float.Parse(paramValueString);
                                    kv.Key.material.SetFloat(paramName, value);
                                }
                                break;
                            case "int":
                                {
                                    int value = Utility.ParseInt(paramValueString);
                                    kv.Key.material.SetInt(paramName, value);
                                }
                                break;
                            case "matrix":
                                {

                                }
                                break;
                            case "texture":
                                {
                                    string textureName = paramValueString;
                                    // "current" reuses the texture found on the material before
                                    // the swap; it may be null, which only logs a warning above.
                                    if(textureName == "current")
                                    {
                                        kv.Key.material.SetTexture(paramName, image);
                                    }
                                    else
                                    {
                                        // The bundle path joins the image asset folder, the
                                        // texture name, a file version and the bundle extension.
                                        string imagePath = FileUtility.GetImageAssetPath() + textureName +
                                                                FileUtility.GetFileVertion() + FileUtility.GetAssetBundleExtention();

                                        // The texture loads asynchronously; the renderer and
                                        // property name travel in the state object so the callback
                                        // sets the right slot even after the loop has moved on.
                                        ISingleton<CacheManager>.Instance.LoadAsset(imagePath,
                                            2,
                                            AssetType.IMAGE_ASSET_BUNDLE, CacheType.UNLOAD_ON_SCENE_CHANGE,
                                            (loadData, state) =>
                                            {
                                                // The cast relies on the state object passed below
                                                // being a RenderTextureParam. A texture that fails
                                                // to load leaves the property unchanged.
                                                ShaderParam.RenderTextureParam target = state as ShaderParam.RenderTextureParam;
                                                Texture texture = loadData.data as Texture;
                                                if (texture != null)
                                                {
                                                    // The texture goes onto whatever material the
                                                    // renderer has when the load finishes, which may
                                                    // differ from the one present when it was requested.
                                                    target.render.material.SetTexture(target.propertyName, texture);
                                                }
                                            }, new RenderTextureParam(kv.Key, paramName));
                                    }
                                }
                                break;
                            case "vector4":
                                {
                                    // Exactly four comma-separated parts are required; fewer make
                                    // the indexing below throw.
                                    Vector4 vector4 = Vector4.zero;

                                    string colorString = paramValueString;

                                    string[] split = colorString.Split(',');
                                    vector4.x = Utility.ParseFloat(split[0].Trim());
                                    vector4.y = Utility.ParseFloat(split[1].Trim());
                                    vector4.z = Utility.ParseFloat(split[2].Trim());
                                    vector4.w = Utility.ParseFloat(split[3].Trim());
                                    kv.Key.material.SetVector(paramName, vector4);
                                }
                                break;
                            default:
                                {

                                }
                                break;
                        }
                    }

                    // Runs once per renderer, so each renderer gets its own component instance on
                    // every DoEffect call.
                    if(!string.IsNullOrEmpty(m_requiredScript))
                    {
                        // A component is added per renderer every time the effect is applied; all
                        // of them are tracked so UnDoEffect can remove them.
                        object component = kv.Key.gameObject.AddComponent(m_requiredScript);
                        // Stored as Component so UnDoEffect can destroy it later.
                        this.m_addedScripts.Add((Component)component);

                        // Script parameter strings are split into type and values exactly like the
                        // material parameters, but the result is written to a member of the
                        // component instead.
                        for (int j = 0; j < m_scriptParams.Count; j++)
                        {
                            string paramName1 = m_scriptParams[j].Key;
                            string paramInfo1 = m_scriptParams[j].Value;

                            int fromIndex1 = paramInfo1.IndexOf('(');
                            int toIndex1 = paramInfo1.IndexOf(')');
                            string paramType1 = paramInfo1.Remove(fromIndex1, toIndex1 - fromIndex1 + 1);
                            string paramValueString1 = paramInfo1.Replace(paramType1, string.Empty);
                            paramValueString1 = paramValueString1.Replace("(", string.Empty);
                            paramValueString1 = paramValueString1.Replace(")", string.Empty);
                            // An unsupported type here is logged as an error, whereas the material
                            // parameter switch ignores it silently.
                            switch (paramType1)
                            {
                                case "color":
                                    {
                                        //解析color的值字符串
                                        string colorString = paramValueString1;
                                        // Same 0-255 to 0-1 scaling as the material colour, e.g.
                                        // 51 gives 0.2.
                                        Color color = new Color();
                                        string[] split = colorString.Split(',');
                                        color.r = float.Parse(split[0].Trim()) / 255f;
                                        color.g = float.Parse(split[1].Trim()) / 255f;
                                        color.b = float.Parse(split[2].Trim()) / 255f;
                                        color.a = float.Parse(split[3].Trim()) / 255f;

                                        // Both a property and a field of the given name are tried,
                                        // so either kind of member receives the value; if both
                                        // exist, both are set.
                                        PropertyInfo pi1 = component.GetType().GetProperty(paramName1);
                                        if (pi1 != null)
                                        {
                                            pi1.SetValue(component, color, null);
                                        }
                                        FieldInfo fi1 = component.GetType().GetField(paramName1);
                                        if(fi1 != null)
                                        {
                                            fi1.SetValue(component, color);
                                        }
                                    }
                                    break;
                                case "float":
                                    {
                                        // A public property and a public field of that name both
                                        // receive the value; a name matching neither is skipped
                                        // silently.
                                        float value = float.Parse(paramValueString1);

                                        PropertyInfo pi1 = component.GetType().GetProperty(paramName1);
                                        if (pi1 != null)
                                        {
                                            pi1.SetValue(component, value, null);
                                        }
                                        FieldInfo fi1 = component.GetType().GetField(paramName1);
                                        if (fi1 != null)
                                        {
                                            fi1.SetValue(component, value);
                                        }
                                    }
                                    break;
                                case "int":
                                    {
                                        int value = Utility.ParseInt(paramValueString1);

                                        PropertyInfo pi1 = component.GetType().GetProperty(paramName1);
                                        if (pi1 != null)
                                        {
                                            pi1.SetValue(component, value, null);
                                        }
                                        FieldInfo fi1 = component.GetType().GetField(paramName1);
                                        if (fi1 != null)
                                        {
                                            fi1.SetValue(component, value);
                                        }
                                    }
                                    break;
                                case "matrix":
                                    {

                                    }
                                    break;
                                case "texture":
                                    {
                                        string textureName = paramValueString1;
                                        // current hands over the texture found before the shader
                                        // swap, which may be null.
                                        if (textureName == "current")
                                        {
                                            PropertyInfo pi1 = component.GetType().GetProperty(paramName1);
                                            if (pi1 != null)
                                            {
                                                pi1.SetValue(component, image, null);
                                            }
                                            FieldInfo fi1 = component.GetType().GetField(paramName1);
                                            if (fi1 != null)
                                            {
                                                fi1.SetValue(component, image);
                                            }
                                        }
                                        else
                                        {
                                            string imagePath = FileUtility.GetImageAssetPath() + textureName +
                                                            FileUtility.GetFileVertion() + FileUtility.GetAssetBundleExtention();

                                            // The component and member name travel in the state
                                            // object, since the callback runs after the loop has
                                            // moved on.
                                            ISingleton<CacheManager>.Instance.LoadAsset(imagePath,
                                                2,
                                                AssetType.IMAGE_ASSET_BUNDLE, CacheType.UNLOAD_ON_SCENE_CHANGE,
                                                (data, param) =>
                                                {
                                                    // param is the ComponentTextureParam passed as state
                                                    // below.
                                                    ShaderParam.ComponentTextureParam componentTextureParam = param
                                                        as ShaderParam.ComponentTextureParam;

                                                    Texture texture = data.data as Texture;
                                                    if (null == texture)
                                                    {
                                                        // If the bundle gives no texture, the same name is
                                                        // tried from Resources; the member may still be set
                                                        // to null.
                                                        texture = Resources.Load(textureName) as Texture;
                                                    }

                                                    // As with the other types, a public property and a
                                                    // public field of the name are both tried.
                                                    PropertyInfo info = componentTextureParam.component.GetType()
                                                        .GetProperty(componentTextureParam.propertyName);
                                                    if (info != null)
                                                    {
                                                        info.SetValue(componentTextureParam.component, texture,
                                                            null);
                                                    }
                                                    FieldInfo fieldInfo = componentTextureParam.component.GetType()
                                                        .GetField(componentTextureParam.propertyName);
                                                    if (fieldInfo != null)
                                                    {
                                                        fieldInfo.SetValue(componentTextureParam.component, texture);
                                                    }
                                                }, new ComponentTextureParam((Component)component, paramName1));

                                        }
                                    }
                                    break;
                                case "vector3":
                                    {
                                        // Exactly three comma-separated parts are required; fewer
                                        // make the indexing below throw.
                                        Vector3 vector3 = Vector3.zero;

                                        string colorString = paramValueString1;

                                        string[] split = colorString.Split(',');
                                        // Vector3 components are parsed as integers, so fractional
                                        // values are not expressible here.
                                        vector3.x = Utility.ParseInt(split[0].Trim());
                                        vector3.y = Utility.ParseInt(split[1].Trim());
                                        vector3.z = Utility.ParseInt(split[2].Trim());

                                        PropertyInfo info = component.GetType().GetProperty(paramName1);
                                        if (info != null)
                                        {
                                            info.SetValue(component, vector3, null);
                                        }
                                        FieldInfo fieldInfo = component.GetType().GetField(paramName1);
                                        if (fieldInfo != null)
                                        {
                                            fieldInfo.SetValue(component, vector3);
                                        }
                                    }
                                    break;
                                case "string":
                                    {
                                        // Type text and parentheses are stripped from the whole
                                        // value, so string(substring) yields sub, because the
                                        // Replace above also removes the word string inside the
                                        // value.
                                        string str = paramValueString1;

                                        PropertyInfo info = component.GetType().GetProperty(paramName1);
                                        if (info != null)
                                        {
                                            info.SetValue(component, str, null);
                                        }
                                        FieldInfo fieldInfo = component.GetType().GetField(paramName1);
                                        if (fieldInfo != null)
                                        {
                                            fieldInfo.SetValue(component, str);
                                        }
                                    }
                                    break;
                                default:
                                    {
                                        // paramType1 is whatever text remains after removing the
                                        // parenthesised part.
                                        Debug.LogError("unsupported param type:" + paramType1);
                                    }
                                    break;
                            }

                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Removes only the added components; the swapped shader and parameters stay on the
        /// materials until another effect or a reset replaces them.
        /// </summary>
        public void UnDoEffect()
        {
            // DestroyImmediate removes each component at once rather than at the end of the frame;
            // the list is then emptied so a later DoEffect starts from nothing.
            for (int i = 0; i < m_addedScripts.Count; i++)
            {
                GameObject.DestroyImmediate(m_addedScripts[i]);
            }
            m_addedScripts.Clear();
        }

        /// <summary>
        /// State for a material texture load: the renderer and property that the callback fills.
        /// </summary>
        private class RenderTextureParam
        {
            public Renderer render;
            public string propertyName;

            public RenderTextureParam(Renderer render, string propertyName)
            {
                this.render = render;
                this.propertyName = propertyName;
            }
        }

        /// <summary>
        /// State for a component texture load: the component and the member name that the callback
        /// fills by reflection.
        /// </summary>
        private class ComponentTextureParam
        {
            public Component component;
            public string propertyName;

            public ComponentTextureParam(Component c, string propertyName)
            {
                this.component = c;
                this.propertyName = propertyName;
            }
        }
    }
}
