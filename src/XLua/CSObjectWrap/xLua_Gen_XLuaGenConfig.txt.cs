/*
 * Lets C# code hold Lua tables behind three PureMVC interfaces: IMediator, IProxy and
 * IVelriniaMediator. Each bridge keeps a reference to its table through LuaBase. Each interface
 * method looks up the field of the same name, checks that it is a function, and calls it with the
 * table as its first argument, so the Lua side defines them as colon methods. Properties call no
 * function and read or write the table field directly. Every member pushes onto the LuaEnv's
 * shared stack and pops back to the height it found, passing that earlier height to
 * ThrowExceptionFromError when something fails.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Wraps one Lua table as an IMediator. Each member resolves its Lua counterpart by name at
    /// call time, so a function or field replaced in Lua is picked up on the next call from C#.
    /// </summary>
    public class PureMVCInterfacesIMediatorBridge : LuaBase, PureMVC.Interfaces.IMediator
    {
        public PureMVCInterfacesIMediatorBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        /// <summary>
        /// Static factory with the same parameters as the constructor, returned as LuaBase so a
        /// caller can build this bridge knowing only the base type.
        /// </summary>
        public static LuaBase __Create(int reference, LuaEnv luaenv)
        {
            return new PureMVCInterfacesIMediatorBridge(reference, luaenv);
        }

		/// <summary>
		/// Calls the table's ListNotificationInterests with the table as the only argument, then
		/// converts the single result through the translator and casts it to IList&lt;string&gt;.
		/// </summary>
		public System.Collections.Generic.IList<string> ListNotificationInterests()
        {
            IntPtr L = luaEnv.L;
            // Pushes the environment's error handler and returns its index, so err_func - 1 is the
            // height before this call and is the level every exit restores. Example: on an empty
            // stack the handler lands at 1, and both errors and the final settop return the stack
            // to 0.
            int err_func = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // Pushes the bridged table; after the key below is looked up, the stack reads handler,
            // table, field value.
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushasciistring(L, "ListNotificationInterests");
            
            // Protected lookup that replaces the key with the field's value; a nonzero return
            // means the lookup raised a Lua error, which is then thrown as a C# exception.
            if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);

            // A missing field, or one holding a non-function, gets a message pushed here so the
            // same error path reports it.
            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function ListNotificationInterests");
                luaEnv.ThrowExceptionFromError(err_func - 1);
            }
            // Copies the table above the function, then removes the original below it, turning
            // handler, table, function into handler, function, table; the table becomes the self
            // argument.
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);

            
            // One argument (self) and one result, with err_func as the message handler; on success
            // the result replaces the function at err_func + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);
            
            
            // The absolute index err_func + 1 names the same slot as -1 here, because exactly one
            // result was requested.
            System.Collections.Generic.IList<string> __gen_ret = (System.Collections.Generic.IList<string>)translator.GetObject(L, err_func + 1, typeof(System.Collections.Generic.IList<string>));
            // Drops both the result and the error handler, leaving the stack at its height before
            // the call.
            LuaDLL.Lua.lua_settop(L, err_func - 1);
            return __gen_ret;
        }
		/// <summary>
		/// Follows the sequence of ListNotificationInterests, but adds the notification as a second
		/// argument after self and keeps no result.
		/// </summary>
		public void HandleNotification(PureMVC.Interfaces.INotification notification)
        {
            IntPtr L = luaEnv.L;
            int err_func = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushasciistring(L, "HandleNotification");
            
            if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);

            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function HandleNotification");
                luaEnv.ThrowExceptionFromError(err_func - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);
            // Pushed after the table, so Lua receives it as the parameter that follows self.
            translator.PushAny(L, notification);
            
            // Two arguments, the table and the notification, and zero results, so only the handler
            // remains above err_func - 1 afterwards.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, err_func);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);
            
            LuaDLL.Lua.lua_settop(L, err_func - 1);
        }

        /// <summary>
        /// Calls the table's OnRegister with only self; no translator is taken because no C# value
        /// crosses into or out of Lua.
        /// </summary>
        public void OnRegister()
        {
            IntPtr L = luaEnv.L;
            int err_func = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushasciistring(L, "OnRegister");
            
            if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);

            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function OnRegister");
                luaEnv.ThrowExceptionFromError(err_func - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);

            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, err_func);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);
            
            LuaDLL.Lua.lua_settop(L, err_func - 1);
        }

        /// <summary>
        /// Differs from OnRegister only in the field name; both throw when the table has no
        /// function under that name.
        /// </summary>
        public void OnRemove()
        {
            IntPtr L = luaEnv.L;
            int err_func = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushasciistring(L, "OnRemove");
            
            if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);

            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function OnRemove");
                luaEnv.ThrowExceptionFromError(err_func - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);

            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, err_func);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);
            
            LuaDLL.Lua.lua_settop(L, err_func - 1);
        }

        /// <summary>
        /// Reads MediatorName as a stored field rather than calling a function, so the Lua table
        /// has to hold the name itself.
        /// </summary>
        public string MediatorName {
		    get {
				IntPtr L = luaEnv.L;
                // Properties call no Lua function and so push no error handler; the current height
                // is recorded instead and passed to the error path.
                int oldTop = LuaDLL.Lua.lua_gettop(L);
				LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushasciistring(L, "MediatorName");
                
                if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
				
				// Read before the pop below, which removes the value from the stack.
				string __gen_ret = LuaDLL.Lua.lua_tostring(L, -1);
                // Pops the field value and the table, returning the stack to oldTop.
                LuaDLL.Lua.lua_pop(L, 2);
                return __gen_ret;
            }
        }
		public object ViewComponent {
		    get {
				IntPtr L = luaEnv.L;
                int oldTop = LuaDLL.Lua.lua_gettop(L);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushasciistring(L, "ViewComponent");
                
                if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
				
				// Converted as object, so the caller gets whatever C# value the translator
				// produces for the Lua value.
				object __gen_ret = translator.GetObject(L, -1, typeof(object));
                LuaDLL.Lua.lua_pop(L, 2);
                return __gen_ret;
            }
            // The stack holds table, key, value; psettable at -3 stores table[key] = value and
            // pops key and value, leaving the table for the final pop. Assigning a field the table
            // lacked adds it.
            set {
				IntPtr L = luaEnv.L;
                int oldTop = LuaDLL.Lua.lua_gettop(L);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushasciistring(L, "ViewComponent");
                translator.PushAny(L, value);
                
                if (LuaDLL.Lua.xlua_psettable(L, -3) != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
				
                // Removes the table, back to oldTop.
                LuaDLL.Lua.lua_pop(L, 1);
            }
        }
    }
    /// <summary>
    /// Proxy counterpart of the mediator bridge. It has the same OnRegister/OnRemove calls and
    /// field-backed properties, with ProxyName and Data in place of the mediator's names, and no
    /// notification methods.
    /// </summary>
    public class PureMVCInterfacesIProxyBridge : LuaBase, PureMVC.Interfaces.IProxy
    {
        public PureMVCInterfacesIProxyBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        public static LuaBase __Create(int reference, LuaEnv luaenv)
        {
            return new PureMVCInterfacesIProxyBridge(reference, luaenv);
        }

		/// <summary>
		/// Same sequence as the mediator's OnRegister: look up the field, check that it is a
		/// function, call it with the table as self, then restore the stack.
		/// </summary>
		public void OnRegister()
        {
            IntPtr L = luaEnv.L;
            int err_func = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushasciistring(L, "OnRegister");
            
            if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);

            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function OnRegister");
                luaEnv.ThrowExceptionFromError(err_func - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);

            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, err_func);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);
            
            LuaDLL.Lua.lua_settop(L, err_func - 1);
        }

        /// <summary>
        /// Same as OnRegister except for the field name.
        /// </summary>
        public void OnRemove()
        {
            IntPtr L = luaEnv.L;
            int err_func = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushasciistring(L, "OnRemove");
            
            if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);

            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function OnRemove");
                luaEnv.ThrowExceptionFromError(err_func - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);

            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, err_func);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);
            
            LuaDLL.Lua.lua_settop(L, err_func - 1);
        }

        /// <summary>
        /// Reads the ProxyName field directly, with the push, lookup and double pop used by
        /// MediatorName.
        /// </summary>
        public string ProxyName {
		    get {
				IntPtr L = luaEnv.L;
                int oldTop = LuaDLL.Lua.lua_gettop(L);
				LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushasciistring(L, "ProxyName");
                
                if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
				
				string __gen_ret = LuaDLL.Lua.lua_tostring(L, -1);
                LuaDLL.Lua.lua_pop(L, 2);
                return __gen_ret;
            }
        }
		/// <summary>
		/// Data goes through the translator in both directions, so a value assigned from C# is what
		/// Lua code later finds in the table's Data field.
		/// </summary>
		public object Data {
		    get {
				IntPtr L = luaEnv.L;
                int oldTop = LuaDLL.Lua.lua_gettop(L);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushasciistring(L, "Data");
                
                if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
				
				object __gen_ret = translator.GetObject(L, -1, typeof(object));
                LuaDLL.Lua.lua_pop(L, 2);
                return __gen_ret;
            }
            set {
				IntPtr L = luaEnv.L;
                int oldTop = LuaDLL.Lua.lua_gettop(L);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushasciistring(L, "Data");
                translator.PushAny(L, value);
                
                if (LuaDLL.Lua.xlua_psettable(L, -3) != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
				
                LuaDLL.Lua.lua_pop(L, 1);
            }
        }
    }
    /// <summary>
    /// Same shape as the IMediator bridge, implementing IVelriniaMediator. The visible difference
    /// is that ListNotificationInterests returns List&lt;string&gt; rather than
    /// IList&lt;string&gt;.
    /// </summary>
    public class PureMVCInterfacesIVelriniaMediatorBridge : LuaBase, PureMVC.Interfaces.IVelriniaMediator
    {
        public PureMVCInterfacesIVelriniaMediatorBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        public static LuaBase __Create(int reference, LuaEnv luaenv)
        {
            return new PureMVCInterfacesIVelriniaMediatorBridge(reference, luaenv);
        }

		/// <summary>
		/// Same call as in the IMediator bridge: self as the only argument and one result, read at
		/// err_func + 1.
		/// </summary>
		public System.Collections.Generic.List<string> ListNotificationInterests()
        {
            IntPtr L = luaEnv.L;
            int err_func = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushasciistring(L, "ListNotificationInterests");
            
            if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);

            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function ListNotificationInterests");
                luaEnv.ThrowExceptionFromError(err_func - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);

            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, err_func);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);
            
            
            // The translator is asked for the concrete List<string> type, and the result is cast
            // to it.
            System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(L, err_func + 1, typeof(System.Collections.Generic.List<string>));
            LuaDLL.Lua.lua_settop(L, err_func - 1);
            return __gen_ret;
        }
		/// <summary>
		/// Passes the notification as the second argument after self, with no result kept.
		/// </summary>
		public void HandleNotification(PureMVC.Interfaces.INotification notification)
        {
            IntPtr L = luaEnv.L;
            int err_func = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushasciistring(L, "HandleNotification");
            
            if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);

            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function HandleNotification");
                luaEnv.ThrowExceptionFromError(err_func - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);
            translator.PushAny(L, notification);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, err_func);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);
            
            LuaDLL.Lua.lua_settop(L, err_func - 1);
        }

        /// <summary>
        /// Calls the table's OnRegister with only self, throwing if the field is not a function.
        /// </summary>
        public void OnRegister()
        {
            IntPtr L = luaEnv.L;
            int err_func = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushasciistring(L, "OnRegister");
            
            if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);

            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function OnRegister");
                luaEnv.ThrowExceptionFromError(err_func - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);

            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, err_func);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);
            
            LuaDLL.Lua.lua_settop(L, err_func - 1);
        }

        /// <summary>
        /// Same as OnRegister apart from the field name.
        /// </summary>
        public void OnRemove()
        {
            IntPtr L = luaEnv.L;
            int err_func = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushasciistring(L, "OnRemove");
            
            if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);

            if (!LuaDLL.Lua.lua_isfunction(L, -1))
            {
                LuaDLL.Lua.xlua_pushasciistring(L, "no such function OnRemove");
                luaEnv.ThrowExceptionFromError(err_func - 1);
            }
            LuaDLL.Lua.lua_pushvalue(L, -2);
            LuaDLL.Lua.lua_remove(L, -3);

            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, err_func);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(err_func - 1);
            
            LuaDLL.Lua.lua_settop(L, err_func - 1);
        }

        /// <summary>
        /// Reads the MediatorName field without calling anything, then pops value and table.
        /// </summary>
        public string MediatorName {
		    get {
				IntPtr L = luaEnv.L;
                int oldTop = LuaDLL.Lua.lua_gettop(L);
				LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushasciistring(L, "MediatorName");
                
                if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
				
				string __gen_ret = LuaDLL.Lua.lua_tostring(L, -1);
                LuaDLL.Lua.lua_pop(L, 2);
                return __gen_ret;
            }
        }
		/// <summary>
		/// Both accessors work on the table's ViewComponent field through the translator. The
		/// setter leaves only the table to pop after psettable consumes key and value.
		/// </summary>
		public object ViewComponent {
		    get {
				IntPtr L = luaEnv.L;
                int oldTop = LuaDLL.Lua.lua_gettop(L);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushasciistring(L, "ViewComponent");
                
                if (LuaDLL.Lua.xlua_pgettable(L, -2) != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
				
				object __gen_ret = translator.GetObject(L, -1, typeof(object));
                LuaDLL.Lua.lua_pop(L, 2);
                return __gen_ret;
            }
            set {
				IntPtr L = luaEnv.L;
                int oldTop = LuaDLL.Lua.lua_gettop(L);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushasciistring(L, "ViewComponent");
                translator.PushAny(L, value);
                
                if (LuaDLL.Lua.xlua_psettable(L, -3) != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
				
                LuaDLL.Lua.lua_pop(L, 1);
            }
        }
    }
}
