/*
 * Loads a SQLite config database and turns its rows either into typed C# objects or into
 * per-column calls to a Lua function. CInitDB fetches the database bytes through CacheManager.
 * LoadDB writes them to the cache folder, and InitDB opens that file before the skill loaders run.
 * Typed reads use reflection to map each public instance field of T to the column of the same
 * name, and they cache the resulting arrays in tableDic by table name or by query text. Reads
 * other than cache hits go through the single SQLiteReader in reader, so InitDB must have run
 * first.
 */
using UnityEngine;
using LuaInterface;
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using Core.Manager;
using Fight.Core;

namespace Core.Manager
{
    public class ConfigManager : ISingleton<ConfigManager>
    {
        /// <summary>
        /// Comparison operator for the single WHERE condition that GetSelectWhereString builds.
        /// </summary>
        const string Equal = "=";
        private SQLiteReader reader;

        /// <summary>
        /// Field and value types are compared against these cached Type objects to pick the
        /// matching Convert call or pass-through.
        /// </summary>
        Type type_int = typeof(int);
        Type type_int64 = typeof(long);
        Type type_short = typeof(short);
        Type type_string = typeof(string);
        Type type_float = typeof(float);
        Type type_double = typeof(double);
        Type type_bool = typeof(bool);
        Type type_byte = typeof(byte);

        /// <summary>
        /// Holds full-table arrays keyed by table name and keyed-lookup arrays keyed by the
        /// generated SELECT text. Cached arrays are returned by reference, so a caller that changes
        /// an element changes what later reads return.
        /// </summary>
        Dictionary<string, object> tableDic = new Dictionary<string, object>();
        /// <summary>
        /// Holds the public instance field names for each table, taken from the first T that
        /// CReadItems reads for that table and used as the SELECT column list from then on.
        /// </summary>
        Dictionary<string, string[]> fieldNameDic = new Dictionary<string, string[]>();
        /// <summary>
        /// Scratch list reused while collecting field names; it is cleared before each use.
        /// </summary>
        List<string> fieldList = new List<string>();

        /// <summary>
        /// One-element buffers for the key column, operator and value, overwritten by every
        /// GetSelectWhereString call instead of being allocated each time.
        /// </summary>
        string[] keyNames = new string[1];
        string[] values = new string[1];
        string[] operations = new string[1];

        public ConfigManager()
        {
        }

        public override void Dispose()
        {
            if (reader != null)
                reader.CloseSqlConnection();
        }

        public void InitDB(string path)
        {
            // Closing the previous connection first lets InitDB be called again with a new file
            // without leaving the old connection open.
            if (reader != null)
            {
                reader.CloseSqlConnection();
            }

            reader = new SQLiteReader();
            reader.OpenDB(path);
          
            UpdateLoading.Instance.InitHelpdes();
        }

        public void CInitDB()
        {

            string url = "config/game_model.db";
          
            // Loads the database as raw bytes; LoadDB runs as the callback with the loaded data.
            ISingleton<CacheManager>.Instance.LoadAsset(url, 2, AssetType.BYTES, CacheType.FOREVER_EXIST, LoadDB);
        }
        public void LoadDB(LoadData data)
        {
            // A null load result leaves the current database and connection untouched.
            if(null == data)
            {
                return;
            }

            // The bytes are written to a file because OpenDB opens SQLite by path through a Data
            // Source string; InitDB then opens that saved copy.
            string savePath = FileUtility.GetCacheAssetPath()  + "config/game_model.db";
            FileUtility.SaveFile(savePath, data.data as LuaBytes);

            InitDB(savePath);
            // These calls run after InitDB, so the new connection is already open when skill data
            // loads.
            SceneLoader ld = ISingleton<SceneManager>.Instance.GetSceneLoader() as SceneLoader;
            ld.LoadSkillData();
            Models.skillModel.LoadPublicSkillSet();
        }
        public T[] CReadTable<T>(string tableName) where T : new()
        {
            T[] result = null;

            object obj = null;
            // The first read of a table runs SELECT * and converts every row. Later calls with the
            // same name return the cached array without querying.
            if (!tableDic.TryGetValue(tableName, out obj))
            {
                IDataReader sqReader = reader.ReadFullTable(tableName);

                List<T> list = CReadData<T>(sqReader);
                result = list.ToArray();

                tableDic[tableName] = result;
            }
            else
            {
                result = obj as T[];
            }
            return result;
        }

        /// <summary>
        /// 只用于收集配置文件所有属性值的时候使用(根据传入的目前索引的model对象数据进行收集)
        /// </summary>
        private List<T> CReadData<T>(IDataReader sqReader) where T : new()
        {
            Type t = typeof(T);

            List<T> list = new List<T>();
            if (sqReader != null)
            {
                while (sqReader.Read())
                {
                    // A new T is created for each row and filled field by field before being added
                    // to the list.
                    T item = new T();

                    FieldInfo[] fieldInfos = t.GetFields();
                    for (int i = 0; i < fieldInfos.Length; i++)
                    {
                        FieldInfo pro = fieldInfos[i];
                        // Static fields belong to the type, not to a row, so they are not read
                        // from columns.
                        if (pro.IsStatic)
                            continue;


                        // GetOrdinal looks up the column by the field's name, so every non-static
                        // public field of T needs a column with that name in the query result.
                        object val = sqReader.GetValue(sqReader.GetOrdinal(pro.Name));
                        // DBNull leaves a non-string field at its default value; an int, for
                        // example, stays 0. String fields fall through and receive
                        // Convert.ToString of the DBNull.
                        if (val is DBNull && pro.FieldType != type_string)
                            continue;
                        if (pro.FieldType == type_int)
                        {
                            pro.SetValue(item, Convert.ToInt32(val));
                        }
                        else if (pro.FieldType == type_int64)
                        {
                            pro.SetValue(item, Convert.ToInt64(val));
                        }
                        else if (pro.FieldType == type_float)
                        {
                            pro.SetValue(item, Convert.ToSingle(val));
                        }
                        else if (pro.FieldType == type_double)
                        {
                            pro.SetValue(item, Convert.ToDouble(val));
                        }
                        else if (pro.FieldType == type_bool)
                        {
                            pro.SetValue(item, Convert.ToBoolean(val));
                        }
                        else if (pro.FieldType == type_string)
                        {
                            pro.SetValue(item, Convert.ToString(val));
                        }
                        else if (pro.FieldType == type_short)
                        {
                            pro.SetValue(item, Convert.ToInt16(val));
                        }
                        else if (pro.FieldType == type_byte)
                        {
                            pro.SetValue(item, Convert.ToByte(val));
                        }
                        else
                        {
                            // Field types outside the list above are only logged. A field that can
                            // hold a string, such as an object field, is set to an empty string,
                            // and any other field keeps its default.
                            Debug.Log("property:"+ pro + " ,type:"+t);
                            if (pro.FieldType.IsAssignableFrom(type_string))
                                pro.SetValue(item, string.Empty);
                        }
                    }

                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Runs the given SQL and converts the rows; unlike the keyed overload, this result is not
        /// cached.
        /// </summary>
        public List<T> CReadItems<T>(string query) where T : new()
        {
            IDataReader sqReader = reader.ExecuteQuery(query);
            return CReadData<T>(sqReader);
        }

        public T CReadItem<T>(string tableName, string keyName, System.Object keyValue) where T : new()
        {
            // Returns the first matching row. When the key matches nothing, it logs and returns
            // default(T).
            T[] result = CReadItems<T>(tableName, keyName, keyValue);
            if (result.Length > 0)
            {
                if(null == result[0]) {
                    DebugPro.Log(DebugProPriority.SYSTEM, "表" + tableName +":ID  "+keyValue+ "找不到对应的值，请检测表是否正确");
                }
                return result[0];
            }

            DebugPro.Log(DebugProPriority.SYSTEM, "表" + tableName + ":ID是 " + keyValue + "找不到对应的值，请检测表是否正确");
            return default(T);
        }

        public T[] CReadItems<T>(string tableName, string keyName, System.Object keyValue) where T : new()
        {
            string[] fields = null;
            // Column names are cached by table name, not by T, so the first type read for a table
            // decides which columns later keyed reads select.
            if (!fieldNameDic.TryGetValue(tableName, out fields))
            {
                fieldList.Clear();
                FieldInfo[] fieldInfos = typeof(T).GetFields();
                for (int i = 0; i < fieldInfos.Length; i++)
                {
                    FieldInfo pro = fieldInfos[i];
                    if (!pro.IsStatic)
                        fieldList.Add(pro.Name);
                }

                fields = fieldList.ToArray();
                fieldNameDic[tableName] = fields;
            }

            // A null keyValue throws at ToString. Example: table item, key id, value 5 and fields
            // id, name give SELECT id, name FROM item WHERE id = '5'.
            string query = GetSelectWhereString(tableName, keyName, keyValue.ToString(), fields);

            T[] result = null;

            object obj = null;
            // The full query text is the cache key, so each distinct key value hits the database
            // once and is then served from tableDic.
            if (!tableDic.TryGetValue(query, out obj))
            {
                List<T> list = CReadItems<T>(query);
                result = list.ToArray();

                tableDic[query] = result;
            }
            else
            {
                result = obj as T[];
            }
            return result;
        }

        public void ReadTable(string tableName, LuaList luaList, LuaFunction readDataFunc)
        {
            IDataReader sqReader = reader.ReadFullTable(tableName);

            // The Lua list names the columns to report, in the order the callback receives them.
            string[] properties = luaList.ToStringArray();

            ReadData(sqReader, properties, readDataFunc);
        }

        void ReadData(IDataReader sqReader, string[] properties, LuaFunction readDataFunc)
        {
            // A null or empty property list skips the rows entirely and the callback is never
            // called.
            if (properties != null && properties.Length > 0)
            {
                while (sqReader.Read())
                {
                    // The first column of each row is sent with true and the rest with false,
                    // which marks where a new row begins. Example: properties id, name over two
                    // rows give (id, 1, true), (name, a, false), (id, 2, true), (name, b, false).
                    string pro = properties[0];
                    if (readDataFunc != null)
                    {
                        object val = sqReader.GetValue(sqReader.GetOrdinal(pro));
                        if (val != null)
                        {
                            Type valType = val.GetType();
                            // Only these types are passed through. Any other value, including
                            // DBNull and byte, is reported as an empty string.
                            if (valType == type_int || valType == type_double || valType == type_float || valType == type_int64 || valType == type_bool || valType == type_short || valType == type_string)
                            {
                                readDataFunc.Call(pro, val, true);
                            }
                            else
                            {
                                readDataFunc.Call(pro, string.Empty, true);
                            }
                        }
                        else
                        {
                            readDataFunc.Call(pro, string.Empty, true);
                        }
                    }

                    for (int i = 1; i < properties.Length; i++)
                    {
                        pro = properties[i];

                        if (readDataFunc != null)
                        {
                            object val = sqReader.GetValue(sqReader.GetOrdinal(pro));
                            if (val != null)
                            {
                                Type valType = val.GetType();
                                if (valType == type_int || valType == type_double || valType == type_float || valType == type_int64 || valType == type_bool || valType == type_short || valType == type_string)
                                {
                                    readDataFunc.Call(pro, val, false);
                                }
                                else
                                {
                                    readDataFunc.Call(pro, string.Empty, false);
                                }
                            }
                            else
                            {
                                readDataFunc.Call(pro, string.Empty, false);
                            }
                        }
                    }
                }
            }
        }

        public IDataReader ExecuteQuery(string query)
        {
            // Returns null instead of throwing when no database has been opened.
            if (reader != null)
                return reader.ExecuteQuery(query);

            return null;
        }

        public string GetSelectWhereString(string tableName, string keyName, string keyValue, LuaList luaProperties)
        {
            return GetSelectWhereString(tableName, keyName, keyValue, luaProperties.ToStringArray());

        }
        /// <summary>
        /// Builds a single-condition query of the form SELECT columns FROM table WHERE key =
        /// 'value'; SQLiteReader doubles any single quotes in the value.
        /// </summary>
        public string GetSelectWhereString(string tableName, string keyName, string keyValue, string[] properties)
        {
            keyNames[0] = keyName;
            operations[0] = Equal;
            values[0] = keyValue;

            return reader.GetSelectWhereString(tableName, properties, keyNames, operations, values);
        }

        public void ReadItems(string query, LuaList luaList, LuaFunction readDataFunc)
        {
            string[] properties = luaList.ToStringArray();

            IDataReader sqReader = reader.ExecuteQuery(query);

            ReadData(sqReader, properties, readDataFunc);
        }

        /// <summary>
        /// The same Lua list supplies both the SELECT column list and the callback order, so the
        /// callback sees exactly the columns that were selected.
        /// </summary>
        public void ReadItems(string tableName, string keyName, string keyValue, LuaList luaList, LuaFunction readDataFunc)
        {
            string query = GetSelectWhereString(tableName, keyName, keyValue, luaList.ToStringArray());

            ReadItems(query, luaList, readDataFunc);
        }

        /// <summary>
        /// Counts rows by stepping through SELECT *; an empty table gives 0.
        /// </summary>
        public int GetTableLength(string tableName)
        {
            int count = 0;

            IDataReader sqReader = reader.ReadFullTable(tableName);

            while (sqReader.Read())
            {
                ++count;
            }

            return count;
        }
    }
}
