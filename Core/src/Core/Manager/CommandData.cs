/*
 * Holds the per-command payload. CommandData is a string-keyed bag of objects with two reserved
 * keys: one for a default value and one for protocol content. CommandParam pairs a command name
 * with a clear flag for a deferred dispatch.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;


namespace Core.Manager
{
    public class CommandParam
    {
        public string commond;
        public bool isClear;
        public CommandParam(string tcom, bool tisClear)
        {
            this.commond = tcom;
            this.isClear = tisClear;
        }
    }

    public class CommandData
    {
        public const string DEFAULT = "Default";
        public const string PROTOCOL = "Protocol"; 

        Dictionary<string, System.Object> dataDic = new Dictionary<string, System.Object>();

        public CommandData()
        {

        }
       
        /// <summary>
        /// Returns null for an unknown key, since TryGetValue leaves the out value at its default.
        /// </summary>
        public System.Object GetData(string key)
        {
            System.Object content = null;

            dataDic.TryGetValue(key, out content);

            return content;
        }

        public void SetData(string key, System.Object content)
        {
            // Indexer assignment overwrites an existing key instead of throwing as Add would.
            dataDic[key] = content;
        }

        public void SetDefaultData(System.Object content)
        {
            SetData(DEFAULT, content);
        }

        public System.Object GetDefaultData()
        {
            return GetData(DEFAULT);
        }

        public T GetPBProtocolContent<T>()
        {           
            // The cast throws if the content is not a T, and also when the entry is missing and T
            // is a value type.
            return (T)GetPBProtocolContent();
        }

        public object GetPBProtocolContent()
        {
            object data = GetData(PROTOCOL);

            // A PBProtocol is unwrapped to its content; any other value, null included, is
            // returned unchanged.
            PBProtocol  pb = data as PBProtocol;

            if (pb != null)
            {
                return pb.content;
            }

            return data;
        }

        public void SetPBProtocolContent(System.Object content)
        {
            SetData(PROTOCOL, content);
        }

        public void Clear()
        {
            dataDic.Clear();
        }
    }
}
