/*
 * Gives MonoBehaviours a thin front end to the global CommandManager singleton. Every method
 * forwards its arguments unchanged and holds no state, so all Commander instances share the same
 * listeners and stored data. Data is stored per command and key with SetData, read with GetData,
 * and broadcast through the Notify overloads, which can also clear it.
 */
using System;
using Core.Manager;
using UnityEngine;

namespace Core.Base
{
    public class Commander : MonoBehaviour
    {
        #region < GlobalCommand Method >
        #region < Setter && Getter >
        /// <summary>
        /// Stores content under a command and key in the shared manager, not on this component.
        /// </summary>
        public void SetData(string command, string key, System.Object content)
        {
            ISingleton<CommandManager>.Instance.SetData(command, key, content);
        }

        public object GetData(string command, string key)
        {
            return ISingleton<CommandManager>.Instance.GetData(command, key);
        }

        public void ClearCommandData(string command)
        {
            ISingleton<CommandManager>.Instance.ClearCommandData(command);
        }
        #endregion

        #region < Listener Method >
        /// <summary>
        /// 增加监听
        /// </summary>
        /// <param name="command"></param>
        /// <param name="callBack"></param>
        public void AddListener(string command, Action<CommandData> callBack)
        {
            // Returns nothing, so this wrapper gives the caller no id to pass to RemoveListener
            // later.
            ISingleton<CommandManager>.Instance.AddListener(command, callBack);
        }

        /// <summary>
        /// 移除监听
        /// </summary>
        /// <param name="commandId"></param>
        public bool RemoveListener(int commandId)
        {
            // Removal works by numeric id, not by command and callback, and the bool is passed
            // back from the manager as is.
            return ISingleton<CommandManager>.Instance.RemoveListener(commandId);
        }
        #endregion

        #region < Message Method >
        /// <summary>
        /// 广播
        /// </summary>
        /// <param name="command"></param>
        public void Notify(string command)
        {
            // Simplest form: only the command name reaches the manager.
            ISingleton<CommandManager>.Instance.Notify(command);
        }

        /// <summary>
        /// 广播
        /// </summary>
        /// <param name="command"></param>
        public void Notify(string command, bool isClearData)
        {
            // Same as above, plus the isClearData flag for the manager.
            ISingleton<CommandManager>.Instance.Notify(command, isClearData);
        }

        /// <summary>
        /// 广播
        /// </summary>
        /// <param name="command"></param>
        /// <param name="defaultContent"></param>
        /// <param name="isClearData"></param>
        public void Notify(string command, object defaultContent, bool isClearData)
        {
            // Passes a default content object along with the clear flag.
            ISingleton<CommandManager>.Instance.Notify(command, defaultContent, isClearData);
        }

        /// <summary>
        /// 广播
        /// </summary>
        /// <param name="command"></param>
        /// <param name="key">监测哪个数据</param>
        /// <param name="content"></param>
        /// <param name="isClearData">是否清除数据</param>
        public void Notify(string command, string key, object content, bool isClearData)
        {
            // Names the key whose data the broadcast carries, together with its content.
            ISingleton<CommandManager>.Instance.Notify(command, key, content, isClearData);
        }
        #endregion
        #endregion
    }
}
