/*
 * Keeps Lua source in a serialized byte array and runs it when the object wakes. Pack reads the
 * folder at luaRootPath, joined to the data path, into luaBytes. Awake then has UnPack build a
 * fresh LuaState and run each stored chunk. After that, Call invokes the global LuaInit, passing
 * this component and six manager singletons. Call does nothing when there is no state or no
 * function by that name.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using Core.Manager;

namespace Core.Base
{
    public class LuaRootObject : MonoBehaviour
    {
        #region API
        public void Pack()
        {
            // The packed bytes are saved with the component, and UnPack reads its scripts back
            // from luaBytes.
            luaBytes = LuaUtility.GetAllFileBytes(LuaUtility.GetFolderFilesContent(GetPath()));
        }
        /// <summary>
        /// When the path starts with "Assets/", the first seven characters, the length of
        /// "Assets/", are cut off before the path is joined to the data path.
        /// </summary>
        private string GetPath()
        {
            string path = luaRootPath;
            if (string.IsNullOrEmpty(luaRootPath))
            {
                luaRootPath = string.Empty;
            }
            if (path.IndexOf("Assets/") == 0)
            {
                path = path.Substring(7);
            }

            return FileUtility.GetDataPath() + path;
        }

        public string GetName()
        {
            // Unity appends "(Clone)" to the names of instantiated copies, so removing it gives an
            // instance the same name as its prefab.
            return name.Replace("(Clone)", string.Empty);
        }
        #endregion

        #region Base
        private LuaState luaState;

        /// <summary>
        /// Filled by Pack and serialized with the object, but kept out of the inspector.
        /// </summary>
        [HideInInspector]
        [SerializeField]
        protected byte[] luaBytes;

        [SerializeField]
        public string luaRootPath = "Scripts/Luas";

        void Awake()
        {
            // Keeps this object, and with it the Lua state, alive across scene loads.
            DontDestroyOnLoad(this);

            UnPack();
            // Must follow UnPack, because Call does nothing while luaState is null.
            Call("LuaInit", this, ISingleton<ConfigManager>.Instance, ISingleton<CacheManager>.Instance, ISingleton<UIManager>.Instance, ISingleton<TimerManager>.Instance, ISingleton<ProtocolManager>.Instance, ISingleton<SceneManager>.Instance);
        }

        public GameObject GetSelf()
        {
            return this.transform.gameObject;
        }


        public void UnPack()
        {
            // Each UnPack replaces the state, so globals from an earlier unpack are lost.
            luaState = new LuaState();

            List<string> luaContents = null;

            luaContents = LuaUtility.GetFileContentList(luaBytes);
            if (luaContents != null)
            {
                foreach (string content in luaContents)
                {
                    // Chunks run in list order, so a later chunk can use globals defined by
                    // earlier ones.
                    luaState.DoString(content);
                }
            }
        }

        public void Call(string funcName)
        {
            // Lua receives one empty-string argument here, not zero arguments.
            Call(funcName, string.Empty);
        }

        public void Call(string funcName, params object[] param)
        {
            if (luaState != null)
            {
                LuaFunction func = luaState.GetFunction(funcName);
                if (func != null)
                {
                    func.Call(param);
                }
            }
        }
        #endregion
    }
}
