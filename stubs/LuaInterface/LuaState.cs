// Stands in for the Lua bridge's LuaState: one Lua interpreter (NLua over KeraLua's liblua54).
using System;
using System.IO;
using System.Reflection;
using System.Text;
using KeraLua;
using NLua;
using UnityEngine;

namespace LuaInterface
{
    public class LuaState
    {
        /// <summary>
        /// Scripts run by name are looked up below this folder of the data path, where
        /// LuaRootObject's luaRootPath keeps the Lua sources.
        /// </summary>
        private const string LuaRootPath = "Scripts/Luas";

        // NLua hands a Lua function or table to C# as its own types. The glue below hands them
        // on as LuaInterface.LuaFunction/LuaTable wherever the C# method parameter, field or
        // property takes one (or object), and back as plain Lua values when C# returns them.
        private const string Glue = @"
local wrap, unwrap, accepts, invoke = ...
local reg, pack, unpack, type, getmetatable = debug.getregistry(), table.pack, table.unpack, type, getmetatable
local own = {[getmetatable(wrap({}))] = true, [getmetatable(wrap(print))] = true}
local function out(...)
  local r = pack(...)
  for i = 1, r.n do
    if type(r[i]) == 'userdata' and own[getmetatable(r[i])] then r[i] = unwrap(r[i]) end
  end
  return unpack(r, 1, r.n)
end
local cache = setmetatable({}, {__mode = 'k'})
local method = reg.luaNet_function
local function member(o, k, v)
  if type(v) ~= 'userdata' or getmetatable(v) ~= method then return out(v) end
  local f = cache[v]
  if f == nil then
    local mask = accepts(o, k)
    f = function(...)
      local a, wrapped = pack(...), false
      for i = 1, a.n do
        local t = type(a[i])
        if (mask >> (i - 1)) & 1 == 1 and (t == 'table' or t == 'function') then a[i] = wrap(a[i]) wrapped = true end
      end
      if wrapped then return out(invoke(o, k, a, a.n)) end
      return out(v(unpack(a, 1, a.n)))
    end
    cache[v] = f
  end
  return f
end
local index, class = reg.luaNet_indexfunction, reg.luaNet_class
reg.luaNet_indexfunction = function(o, k) return member(o, k, index(o, k)) end
local classIndex = class.__index
class.__index = function(c, k) return member(c, k, classIndex(c, k)) end
reg.lua_field = function(o, k, v) if accepts(o, k) & 1 == 1 then return wrap(v) end return v end
";

        private static readonly KeraLua.LuaFunction newIndex = NewIndex, classNewIndex = ClassNewIndex;
        private static KeraLua.LuaFunction baseNewIndex, baseClassNewIndex;

        private NLua.Lua lua;
        internal NLua.LuaFunction length;

        static LuaState()
        {
            baseNewIndex = Hook("NewIndexFunction", newIndex);
            baseClassNewIndex = Hook("ClassNewIndexFunction", classNewIndex);
        }

        public LuaState()
        {
            lua = new NLua.Lua();
            lua.State.Encoding = Encoding.UTF8;
            length = lua.LoadString("return #...", "length");
            lua.LoadString(Glue, "glue").Call(Register("Wrap"), Register("Unwrap"), Register("Accepts"), Register("Invoke"));
        }

        public void Dispose()
        {
            lua.Dispose();
        }

        public object[] DoString(string chunk)
        {
            return LuaBase.ToNet(lua.DoString(chunk), this);
        }

        public object[] DoFile(string fileName)
        {
            string[] files = Directory.GetFiles(Application.dataPath + "/" + LuaRootPath, fileName, SearchOption.AllDirectories);
            if (files.Length == 0)
            {
                throw new FileNotFoundException("Lua script not found", fileName);
            }
            return LuaBase.ToNet(lua.DoFile(files[0]), this);
        }

        public LuaFunction GetFunction(string name)
        {
            return LuaBase.ToNet(lua[name], this) as LuaFunction;
        }

        public LuaTable GetTable(string name)
        {
            return LuaBase.ToNet(lua[name], this) as LuaTable;
        }

        private NLua.LuaFunction Register(string name)
        {
            NLua.LuaFunction func = lua.RegisterFunction(name, this, GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance));
            lua[name] = null;
            return func;
        }

        private object Wrap(object value)
        {
            return LuaBase.ToNet(value, this);
        }

        private object Unwrap(object value)
        {
            return LuaBase.ToLua(value);
        }

        /// <summary>
        /// Bit i is set when argument i of a call to the member (the object itself being argument 0
        /// of an instance method) may take a LuaFunction or LuaTable; bit 0 for a field or property.
        /// </summary>
        private long Accepts(object target, string name)
        {
            ProxyType proxy = target as ProxyType;
            Type type = proxy != null ? proxy.UnderlyingSystemType : target.GetType();
            long mask = 0;
            foreach (MemberInfo member in type.GetMember(name))
            {
                MethodInfo method = member as MethodInfo;
                FieldInfo field = member as FieldInfo;
                PropertyInfo property = member as PropertyInfo;
                if (method != null)
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        if (Accepts(parameters[i].ParameterType))
                        {
                            mask |= 1L << (method.IsStatic ? i : i + 1);
                        }
                    }
                }
                else if ((field != null && Accepts(field.FieldType)) || (property != null && Accepts(property.PropertyType)))
                {
                    mask |= 1;
                }
            }
            return mask;
        }

        /// <summary>
        /// Calls the overload that takes the wrapped LuaFunction/LuaTable arguments, as the bridge's
        /// own type checks do: NLua alone would pick a delegate overload at the same position.
        /// </summary>
        private object Invoke(object target, string name, NLua.LuaTable args, long count)
        {
            ProxyType proxy = target as ProxyType;
            Type type = proxy != null ? proxy.UnderlyingSystemType : target.GetType();
            foreach (MethodInfo method in type.GetMethods())
            {
                int first = method.IsStatic ? 0 : 1;
                ParameterInfo[] parameters = method.GetParameters();
                if (method.Name != name || parameters.Length < count - first)
                {
                    continue;
                }
                object[] values = new object[parameters.Length];
                bool match = true;
                for (int i = 0; i < parameters.Length && match; i++)
                {
                    if (i + first < count)
                    {
                        match = Convert(args[i + first + 1], parameters[i].ParameterType, out values[i]);
                    }
                    else
                    {
                        match = parameters[i].IsOptional;
                        values[i] = parameters[i].DefaultValue;
                    }
                }
                if (match)
                {
                    return method.Invoke(method.IsStatic ? null : args[1], values);
                }
            }
            throw new MissingMethodException(type.Name, name);
        }

        private static bool Convert(object value, Type type, out object result)
        {
            result = value;
            if (value == null || type.IsInstanceOfType(value))
            {
                return value != null || !type.IsValueType;
            }
            if (value is IConvertible && (type.IsPrimitive || type.IsEnum))
            {
                result = type.IsEnum ? Enum.ToObject(type, value) : System.Convert.ChangeType(value, type);
                return true;
            }
            return false;
        }

        private static bool Accepts(Type type)
        {
            return type.IsAssignableFrom(typeof(LuaFunction)) || type.IsAssignableFrom(typeof(LuaTable));
        }

        private static KeraLua.LuaFunction Hook(string name, KeraLua.LuaFunction hook)
        {
            FieldInfo field = typeof(MetaFunctions).GetField(name);
            KeraLua.LuaFunction old = (KeraLua.LuaFunction)field.GetValue(null);
            field.SetValue(null, hook);
            return old;
        }

        private static int NewIndex(IntPtr L)
        {
            ToField(L);
            return baseNewIndex(L);
        }

        private static int ClassNewIndex(IntPtr L)
        {
            ToField(L);
            return baseClassNewIndex(L);
        }

        /// <summary>
        /// A function or table assigned to a C# field or property from Lua is passed through the
        /// glue's lua_field first.
        /// </summary>
        private static void ToField(IntPtr L)
        {
            KeraLua.Lua state = KeraLua.Lua.FromIntPtr(L);
            LuaType type = state.Type(3);
            if (type == LuaType.Function || type == LuaType.Table)
            {
                state.GetField(LuaRegistry.Index, "lua_field");
                state.PushCopy(1);
                state.PushCopy(2);
                state.PushCopy(3);
                state.Call(3, 1);
                state.Replace(3);
            }
        }
    }
}
