// Stand-in for xLua's ObjectTranslator: moves values between C# and Lua (C# objects as userdata, Lua tables
// and functions as interfaces, lists and delegates) and gives Lua reflection access to C# types through CS.
// Runs on the Lua 5.4 VM of the KeraLua package; not the real xLua runtime.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using KLua = KeraLua.Lua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public class ObjectTranslatorPool
    {
        public static readonly ObjectTranslatorPool Instance = new ObjectTranslatorPool();

        Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();

        public void Add(IntPtr L, ObjectTranslator translator)
        {
            lock (translators) translators[L] = translator;
        }

        public void Remove(IntPtr L)
        {
            lock (translators) translators.Remove(L);
        }

        public ObjectTranslator Find(IntPtr L)
        {
            lock (translators)
            {
                ObjectTranslator translator;
                if (translators.TryGetValue(L, out translator))
                {
                    return translator;
                }
                // a coroutine shares the translator of its main state
                translators.TryGetValue(KLua.FromIntPtr(L).MainThread.Handle, out translator);
                return translator;
            }
        }
    }

    public partial class ObjectTranslator
    {
        /// <summary>
        /// obj_meta has no arithmetic or ordering metamethods, so Lua cannot add or compare two C#
        /// values with operators as xLua allows through op_Addition and the like, and only CS is
        /// set up as a global, with no typeof function or xlua table as xLua provides.
        /// </summary>
        const string InitChunk = @"
local mark, cs_index, cs_newindex, cs_gc, cs_eq, cs_tostring, cs_call, cls_index, cls_newindex, cls_call, import_type, searcher = ...
local function check(first, ...)
    if rawequal(first, mark) then error((...), 2) end
    return first, ...
end
local function wrap(f)
    return function(...) return check(f(...)) end
end
local obj_meta = { __index = wrap(cs_index), __newindex = wrap(cs_newindex), __gc = cs_gc, __eq = wrap(cs_eq), __tostring = wrap(cs_tostring), __call = wrap(cs_call) }
local cls_meta = { __index = wrap(cls_index), __newindex = wrap(cls_newindex), __call = wrap(cls_call) }
import_type = wrap(import_type)
local ns_meta = {}
function ns_meta.__index(t, k)
    local fqn = rawget(t, '.fqn')
    fqn = fqn and fqn .. '.' .. k or k
    local v = import_type(fqn)
    if v == nil then v = setmetatable({ ['.fqn'] = fqn }, ns_meta) end
    rawset(t, k, v)
    return v
end
CS = setmetatable({}, ns_meta)
table.insert(package.searchers, 2, wrap(searcher))
return obj_meta, cls_meta, wrap, function(t, k) return t[k] end, function(t, k, v) t[k] = v end,
    function(msg) return debug.traceback(tostring(msg), 2) end
";

        // the callbacks the VM holds; static so they stay alive
        static readonly KeraLua.LuaFunction[] callbacks = { ObjIndex, ObjNewIndex, ObjGc, ObjEq, ObjToString, ObjCall, ClsIndex, ClsNewIndex, ClsCall, ImportType, Searcher };
        static readonly List<KeraLua.LuaFunction> keepAlive = new List<KeraLua.LuaFunction>();

        internal LuaEnv luaEnv;
        internal int errorMarkRef, getRef, setRef;
        int objMetaRef, clsMetaRef, wrapRef;

        List<object> objects = new List<object>();
        Stack<int> freeSlots = new Stack<int>();
        Dictionary<Type, Action<IntPtr>> delayWraps = new Dictionary<Type, Action<IntPtr>>();
        Dictionary<Type, Func<int, LuaEnv, LuaBase>> interfaceBridgeCreators = new Dictionary<Type, Func<int, LuaEnv, LuaBase>>();
        Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        static Dictionary<string, Type> typeCache = new Dictionary<string, Type>();
        static Dictionary<Tuple<Type, string, bool>, object> memberCache = new Dictionary<Tuple<Type, string, bool>, object>();

        public ObjectTranslator(LuaEnv luaenv, IntPtr L)
        {
            luaEnv = luaenv;
        }

        static KLua S(IntPtr L)
        {
            return KLua.FromIntPtr(L);
        }

        static KeraLua.LuaFunction Keep(LuaDLL.lua_CSFunction f)
        {
            var fn = new KeraLua.LuaFunction(f);
            lock (keepAlive) keepAlive.Add(fn);
            return fn;
        }

        // runs the init chunk, returns the ref of the error handler
        internal int OpenLib(IntPtr L)
        {
            KLua lua = S(L);
            lua.NewTable();
            errorMarkRef = lua.Ref(KeraLua.LuaRegistry.Index);
            if (lua.LoadString(InitChunk, "xlua_init") != KeraLua.LuaStatus.OK)
            {
                throw new LuaException(lua.ToString(-1, false));
            }
            LuaAPI.lua_getref(L, errorMarkRef);
            foreach (var f in callbacks)
            {
                lua.PushCFunction(f);
            }
            lua.Call(callbacks.Length + 1, 6);
            int errorFunc = lua.Ref(KeraLua.LuaRegistry.Index);
            setRef = lua.Ref(KeraLua.LuaRegistry.Index);
            getRef = lua.Ref(KeraLua.LuaRegistry.Index);
            wrapRef = lua.Ref(KeraLua.LuaRegistry.Index);
            clsMetaRef = lua.Ref(KeraLua.LuaRegistry.Index);
            objMetaRef = lua.Ref(KeraLua.LuaRegistry.Index);
            return errorFunc;
        }

        public void DelayWrapLoader(Type type, Action<IntPtr> loader)
        {
            delayWraps[type] = loader;
        }

        public void AddInterfaceBridgeCreator(Type type, Func<int, LuaEnv, LuaBase> creator)
        {
            interfaceBridgeCreators[type] = creator;
        }

        // a C# function as a Lua function that raises the errors it reports
        internal void PushCSFunction(IntPtr L, LuaDLL.lua_CSFunction f)
        {
            LuaAPI.lua_getref(L, wrapRef);
            S(L).PushCFunction(Keep(f));
            S(L).Call(1, 1);
        }

        public void PushAny(IntPtr L, object o)
        {
            KLua lua = S(L);
            if (o == null)
            {
                lua.PushNil();
            }
            else if (o is bool)
            {
                lua.PushBoolean((bool)o);
            }
            else if (o is string)
            {
                LuaAPI.lua_pushstring(L, (string)o);
            }
            else if (o is byte[])
            {
                lua.PushBuffer((byte[])o);
            }
            else if (o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint || o is long || o is char)
            {
                lua.PushInteger(Convert.ToInt64(o));
            }
            else if (o is ulong)
            {
                lua.PushInteger((long)(ulong)o);
            }
            else if (o is float || o is double || o is decimal)
            {
                lua.PushNumber(Convert.ToDouble(o));
            }
            else if (o is LuaBase)
            {
                ((LuaBase)o).push(L);
            }
            else
            {
                // Each push of the same object makes a new userdata, while xLua reuses one
                // userdata per reference-type object, so here two pushes of one object are equal
                // through __eq but not rawequal, and they key different slots of a Lua table.
                int index;
                if (freeSlots.Count > 0)
                {
                    index = freeSlots.Pop();
                    objects[index] = o;
                }
                else
                {
                    index = objects.Count;
                    objects.Add(o);
                }
                Marshal.WriteInt32(lua.NewUserData(4), index);
                LuaAPI.lua_getref(L, objMetaRef);
                lua.SetMetaTable(-2);
            }
        }

        bool TryGetCSObj(IntPtr L, int index, out object obj)
        {
            KLua lua = S(L);
            obj = null;
            if (lua.Type(index) != KeraLua.LuaType.UserData || !lua.GetMetaTable(index))
            {
                return false;
            }
            LuaAPI.lua_getref(L, objMetaRef);
            bool ours = lua.RawEqual(-1, -2);
            lua.Pop(2);
            if (ours)
            {
                obj = objects[Marshal.ReadInt32(lua.ToUserData(index))];
            }
            return ours;
        }

        static Type ListElementType(Type type)
        {
            if (type.IsArray)
            {
                return type.GetElementType();
            }
            if (type.IsGenericType)
            {
                Type def = type.GetGenericTypeDefinition();
                if (def == typeof(List<>) || def == typeof(IList<>) || def == typeof(ICollection<>) || def == typeof(IEnumerable<>))
                {
                    return type.GetGenericArguments()[0];
                }
            }
            return null;
        }

        static bool IsNumeric(Type type)
        {
            return type.IsPrimitive && type != typeof(bool) && type != typeof(IntPtr) && type != typeof(UIntPtr) || type == typeof(decimal);
        }

        internal bool Assignable(IntPtr L, int index, Type type)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            if (type == typeof(object))
            {
                return true;
            }
            switch (S(L).Type(index))
            {
                case KeraLua.LuaType.None:
                case KeraLua.LuaType.Nil:
                    return !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
                case KeraLua.LuaType.Boolean:
                    return type == typeof(bool);
                case KeraLua.LuaType.Number:
                    return IsNumeric(type) || type.IsEnum;
                case KeraLua.LuaType.String:
                    return type == typeof(string) || type == typeof(byte[]);
                case KeraLua.LuaType.Table:
                    return ListElementType(type) != null || interfaceBridgeCreators.ContainsKey(type);
                case KeraLua.LuaType.Function:
                    return typeof(Delegate).IsAssignableFrom(type);
                default:
                    object obj;
                    return TryGetCSObj(L, index, out obj) && type.IsInstanceOfType(obj);
            }
        }

        public object GetObject(IntPtr L, int index, Type type)
        {
            KLua lua = S(L);
            index = lua.AbsIndex(index);
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            switch (lua.Type(index))
            {
                case KeraLua.LuaType.None:
                case KeraLua.LuaType.Nil:
                    return type.IsValueType ? Activator.CreateInstance(type) : null;
                case KeraLua.LuaType.Boolean:
                    return lua.ToBoolean(index);
                case KeraLua.LuaType.Number:
                    if (type.IsEnum)
                    {
                        return Enum.ToObject(type, lua.ToInteger(index));
                    }
                    object number = lua.IsInteger(index) ? (object)lua.ToInteger(index) : lua.ToNumber(index);
                    return IsNumeric(type) ? Convert.ChangeType(number, type) : number;
                case KeraLua.LuaType.String:
                    if (type == typeof(byte[]))
                    {
                        return lua.ToBuffer(index, false);
                    }
                    return LuaAPI.lua_tostring(L, index);
                case KeraLua.LuaType.Table:
                    Func<int, LuaEnv, LuaBase> creator;
                    if (interfaceBridgeCreators.TryGetValue(type, out creator))
                    {
                        lua.PushCopy(index);
                        return creator(lua.Ref(KeraLua.LuaRegistry.Index), luaEnv);
                    }
                    Type elementType = ListElementType(type);
                    if (elementType != null)
                    {
                        IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
                        long n = lua.RawLen(index);
                        for (int i = 1; i <= n; i++)
                        {
                            lua.RawGetInteger(index, i);
                            list.Add(GetObject(L, -1, elementType));
                            lua.Pop(1);
                        }
                        if (type.IsArray)
                        {
                            Array array = Array.CreateInstance(elementType, list.Count);
                            list.CopyTo(array, 0);
                            return array;
                        }
                        return list;
                    }
                    if (type.IsInterface)
                    {
                        throw new InvalidCastException("no bridge for " + type + ", mark it CSharpCallLua");
                    }
                    // A table converted to any other type, such as a Dictionary or a plain class,
                    // gives null here, where xLua fills a new instance from the table's keys.
                    return null;
                case KeraLua.LuaType.Function:
                    if (typeof(Delegate).IsAssignableFrom(type))
                    {
                        lua.PushCopy(index);
                        return new DelegateBridge(lua.Ref(KeraLua.LuaRegistry.Index), luaEnv).GetDelegate(type);
                    }
                    return null;
                default:
                    object obj;
                    TryGetCSObj(L, index, out obj);
                    return obj;
            }
        }

        // the class table of a type: from its wrap when one is registered, else reflection
        internal void PushClassTable(IntPtr L, Type type)
        {
            int reference;
            if (!classRefs.TryGetValue(type, out reference))
            {
                Action<IntPtr> loader;
                if (delayWraps.TryGetValue(type, out loader))
                {
                    loader(L);
                }
                else
                {
                    BeginClassTable(L, type, 0);
                    EndClassTable(L, type);
                }
                reference = classRefs[type];
            }
            LuaAPI.lua_getref(L, reference);
        }

        internal void BeginClassTable(IntPtr L, Type type, int fieldCount)
        {
            KLua lua = S(L);
            lua.CreateTable(0, fieldCount + 1);
            lua.PushString("UnderlyingSystemType");
            PushAny(L, type);
            lua.RawSet(-3);
        }

        internal void EndClassTable(IntPtr L, Type type)
        {
            KLua lua = S(L);
            LuaAPI.lua_getref(L, clsMetaRef);
            lua.SetMetaTable(-2);
            classRefs[type] = lua.Ref(KeraLua.LuaRegistry.Index);
        }

        static Type FindType(string fqn)
        {
            lock (typeCache)
            {
                Type type;
                if (!typeCache.TryGetValue(fqn, out type))
                {
                    foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        type = assembly.GetType(fqn);
                        if (type != null)
                        {
                            break;
                        }
                    }
                    typeCache[fqn] = type;
                }
                return type;
            }
        }

        // a field, a property, a method group or a nested type of the given name
        static object FindMember(Type type, string name, bool isStatic)
        {
            var key = Tuple.Create(type, name, isStatic);
            lock (memberCache)
            {
                object member;
                if (memberCache.TryGetValue(key, out member))
                {
                    return member;
                }
                BindingFlags flags = BindingFlags.Public | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
                member = type.GetField(name, flags);
                if (member == null)
                {
                    var properties = type.GetProperties(flags).Where(p => p.Name == name && p.GetIndexParameters().Length == 0).ToArray();
                    member = properties.FirstOrDefault(p => p.DeclaringType == type) ?? properties.FirstOrDefault();
                }
                if (member == null)
                {
                    var methods = type.GetMethods(flags).Where(m => m.Name == name && !m.ContainsGenericParameters).ToArray();
                    if (methods.Length > 0)
                    {
                        member = new MethodGroup { name = name, isStatic = isStatic, methods = methods };
                    }
                }
                // Events are not looked up, so xLua's obj:SomeEvent('+', handler) form finds no
                // member in this stub.
                if (member == null && isStatic)
                {
                    member = type.GetNestedType(name, BindingFlags.Public);
                }
                memberCache[key] = member;
                return member;
            }
        }

        int PushMember(IntPtr L, object target, Type type, string name)
        {
            object member = FindMember(type, name, target == null);
            if (member is FieldInfo)
            {
                PushAny(L, ((FieldInfo)member).GetValue(target));
            }
            else if (member is PropertyInfo)
            {
                PushAny(L, ((PropertyInfo)member).GetValue(target));
            }
            else if (member is Type)
            {
                PushClassTable(L, (Type)member);
            }
            else
            {
                PushAny(L, member);
            }
            return 1;
        }

        int SetMember(IntPtr L, object target, Type type, string name, int valueIndex)
        {
            object member = FindMember(type, name, target == null);
            if (member is FieldInfo)
            {
                var field = (FieldInfo)member;
                field.SetValue(target, GetObject(L, valueIndex, field.FieldType));
            }
            else if (member is PropertyInfo && ((PropertyInfo)member).CanWrite)
            {
                var property = (PropertyInfo)member;
                property.SetValue(target, GetObject(L, valueIndex, property.PropertyType));
            }
            else
            {
                return LuaAPI.luaL_error(L, "no such settable member " + name + " in " + type);
            }
            return 0;
        }

        // chooses by argument count and convertibility, then converts the Lua arguments from argBase on
        MethodBase Match(IntPtr L, IEnumerable<MethodBase> candidates, int argBase, out object[] args)
        {
            int argCount = S(L).GetTop() - argBase + 1;
            foreach (var method in candidates)
            {
                var ps = method.GetParameters();
                if (argCount > ps.Length || ps.Skip(argCount).Any(p => !p.HasDefaultValue))
                {
                    continue;
                }
                bool ok = true;
                for (int i = 0; i < argCount && ok; i++)
                {
                    ok = Assignable(L, argBase + i, ps[i].ParameterType);
                }
                if (!ok)
                {
                    continue;
                }
                args = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                {
                    args[i] = i < argCount ? GetObject(L, argBase + i, ps[i].ParameterType) : ps[i].DefaultValue;
                }
                return method;
            }
            args = null;
            return null;
        }

        static int Error(IntPtr L, Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null)
            {
                e = e.InnerException;
            }
            return LuaAPI.luaL_error(L, e is LuaException ? e.Message : "c# exception:" + e.Message + ",stack:" + e.StackTrace);
        }

        internal class MethodGroup
        {
            public string name;
            public bool isStatic;
            public MethodInfo[] methods;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int ObjIndex(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                object obj;
                translator.TryGetCSObj(L, 1, out obj);
                // A number key is read as its string form and matches no member, so arr[0] gives
                // nil here, where xLua indexes C# arrays and lists by number.
                string name = LuaAPI.lua_tostring(L, 2);
                if (obj == null || name == null)
                {
                    S(L).PushNil();
                    return 1;
                }
                return translator.PushMember(L, obj, obj.GetType(), name);
            }
            catch (Exception e)
            {
                return Error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int ObjNewIndex(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                object obj;
                translator.TryGetCSObj(L, 1, out obj);
                return translator.SetMember(L, obj, obj.GetType(), LuaAPI.lua_tostring(L, 2), 3);
            }
            catch (Exception e)
            {
                return Error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int ObjGc(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                int index = Marshal.ReadInt32(S(L).ToUserData(1));
                translator.objects[index] = null;
                translator.freeSlots.Push(index);
            }
            catch (Exception)
            {
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int ObjEq(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                object a, b;
                translator.TryGetCSObj(L, 1, out a);
                translator.TryGetCSObj(L, 2, out b);
                S(L).PushBoolean(Equals(a, b));
                return 1;
            }
            catch (Exception e)
            {
                return Error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int ObjToString(IntPtr L)
        {
            try
            {
                object obj;
                ObjectTranslatorPool.Instance.Find(L).TryGetCSObj(L, 1, out obj);
                LuaAPI.lua_pushstring(L, obj == null ? "null" : obj.ToString());
                return 1;
            }
            catch (Exception e)
            {
                return Error(L, e);
            }
        }

        // calling a method group: obj:Method(...) passes the object first
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int ObjCall(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                object callee, target = null;
                translator.TryGetCSObj(L, 1, out callee);
                var group = callee as MethodGroup;
                if (group == null)
                {
                    return LuaAPI.luaL_error(L, "attempt to call a " + callee);
                }
                int argBase = 2;
                if (!group.isStatic)
                {
                    translator.TryGetCSObj(L, 2, out target);
                    if (target == null || !group.methods[0].DeclaringType.IsInstanceOfType(target))
                    {
                        return LuaAPI.luaL_error(L, "call " + group.name + " with ':' on an object");
                    }
                    argBase = 3;
                }
                object[] args;
                var method = (MethodInfo)translator.Match(L, group.methods, argBase, out args);
                if (method == null)
                {
                    return LuaAPI.luaL_error(L, "invalid arguments to " + group.name);
                }
                // Out and ref arguments are not handed back to Lua, unlike xLua, which returns
                // them after the method's result.
                object ret = method.Invoke(target, args);
                if (method.ReturnType == typeof(void))
                {
                    return 0;
                }
                translator.PushAny(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return Error(L, e);
            }
        }

        static Type ClassType(IntPtr L, ObjectTranslator translator)
        {
            KLua lua = S(L);
            lua.PushString("UnderlyingSystemType");
            lua.RawGet(1);
            object type;
            translator.TryGetCSObj(L, -1, out type);
            lua.Pop(1);
            return (Type)type;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int ClsIndex(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                string name = LuaAPI.lua_tostring(L, 2);
                if (name == null)
                {
                    S(L).PushNil();
                    return 1;
                }
                return translator.PushMember(L, null, ClassType(L, translator), name);
            }
            catch (Exception e)
            {
                return Error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int ClsNewIndex(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                return translator.SetMember(L, null, ClassType(L, translator), LuaAPI.lua_tostring(L, 2), 3);
            }
            catch (Exception e)
            {
                return Error(L, e);
            }
        }

        // CS.Type(...) makes an instance
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int ClsCall(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                Type type = ClassType(L, translator);
                object ret;
                if (type.IsValueType && S(L).GetTop() == 1)
                {
                    ret = Activator.CreateInstance(type);
                }
                else
                {
                    object[] args;
                    var ctor = (ConstructorInfo)translator.Match(L, type.GetConstructors(), 2, out args);
                    if (ctor == null)
                    {
                        return LuaAPI.luaL_error(L, "invalid arguments to " + type + " constructor");
                    }
                    ret = ctor.Invoke(args);
                }
                translator.PushAny(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return Error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int ImportType(IntPtr L)
        {
            try
            {
                Type type = FindType(LuaAPI.lua_tostring(L, 1));
                if (type == null)
                {
                    S(L).PushNil();
                }
                else
                {
                    ObjectTranslatorPool.Instance.Find(L).PushClassTable(L, type);
                }
                return 1;
            }
            catch (Exception e)
            {
                return Error(L, e);
            }
        }

        // package.searchers entry: the env's custom loaders in the order they were added
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int Searcher(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                string module = LuaAPI.lua_tostring(L, 1);
                foreach (var loader in translator.luaEnv.customLoaders)
                {
                    string path = module;
                    byte[] bytes = loader(ref path);
                    if (bytes != null)
                    {
                        if (S(L).LoadBuffer(bytes, "@" + path) != KeraLua.LuaStatus.OK)
                        {
                            return LuaAPI.luaL_error(L, "error loading module " + module + " from CustomLoader, " + LuaAPI.lua_tostring(L, -1));
                        }
                        LuaAPI.lua_pushstring(L, path);
                        return 2;
                    }
                }
                LuaAPI.lua_pushstring(L, "\n\tno such file '" + module + "' in CustomLoaders!");
                return 1;
            }
            catch (Exception e)
            {
                return Error(L, e);
            }
        }
    }

    // a Lua function behind a C# delegate
    public class DelegateBridge : LuaBase
    {
        public DelegateBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        internal Delegate GetDelegate(Type delegateType)
        {
            MethodInfo invoke = delegateType.GetMethod("Invoke");
            var ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression call = Expression.Call(Expression.Constant(this), typeof(DelegateBridge).GetMethod("Call"),
                Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))),
                Expression.Constant(invoke.ReturnType, typeof(Type)));
            if (invoke.ReturnType != typeof(void))
            {
                call = Expression.Convert(call, invoke.ReturnType);
            }
            return Expression.Lambda(delegateType, call, ps).Compile();
        }

        public object Call(object[] args, Type returnType)
        {
            IntPtr L = luaEnv.L;
            ObjectTranslator translator = luaEnv.translator;
            int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            foreach (var arg in args)
            {
                translator.PushAny(L, arg);
            }
            bool hasResult = returnType != typeof(void);
            // Only one Lua result is read, so out and ref parameters of the delegate are not
            // filled from extra results as xLua's bridges do.
            if (LuaAPI.lua_pcall(L, args.Length, hasResult ? 1 : 0, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            object ret = hasResult ? translator.GetObject(L, errFunc + 1, returnType) : null;
            LuaAPI.lua_settop(L, errFunc - 1);
            return ret;
        }
    }
}
