// Replacement for tolua's runtime (LuaInterface) over KeraLua: references into the Lua registry (LuaFunction, LuaTable) and LuaDelegate/EventObject.
using System;
using System.Collections.Generic;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
    public class LuaBaseRef : IDisposable
    {
        public string name { get; set; }
        internal readonly LuaState state;
        protected int reference;

        internal LuaBaseRef(LuaState state, int reference, string name)
        {
            this.state = state;
            this.reference = reference;
            this.name = name;
        }

        public bool IsAlive => reference > 0 && state != null && !state.disposed;
        public int GetReference() => reference;
        protected Lua S => Lua.FromIntPtr(state.L);

        public virtual void Dispose()
        {
            if (IsAlive) S.Unref(LuaRegistry.Index, reference);
            reference = 0;
        }

        internal void PushSelf(IntPtr L)
        {
            if (!IsAlive) throw new LuaException($"{GetType().Name} '{name}' is disposed");
            LuaDLL.GetRef(L, reference);
        }

        public override bool Equals(object o)
        {
            if (ReferenceEquals(this, o)) return true;
            if (o is not LuaBaseRef r || r.state != state || !IsAlive || !r.IsAlive) return false;
            PushSelf(state.L);
            r.PushSelf(state.L);
            bool eq = S.RawEqual(-1, -2);
            S.Pop(2);
            return eq;
        }

        public override int GetHashCode()
        {
            if (!IsAlive) return 0;
            PushSelf(state.L);
            int h = S.ToPointer(-1).GetHashCode();
            S.Pop(1);
            return h;
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> tops = new Stack<int>();
        int next;

        internal LuaFunction(LuaState state, int reference, string name) : base(state, reference, name ?? "function") { }

        IntPtr L => state.L;

        public void BeginPCall()
        {
            if (!IsAlive) throw new LuaException($"LuaFunction '{name}' is disposed");
            tops.Push(S.GetTop());
            LuaDLL.GetRef(L, state.handlerRef);
            PushSelf(L);
        }

        public void PCall()
        {
            int top = tops.Peek();
            var l = S;
            var status = l.PCall(l.GetTop() - top - 2, -1, top + 1);
            if (status != LuaStatus.OK)
            {
                var e = state.PopError(L);
                l.SetTop(top);
                tops.Pop();
                throw e;
            }
            next = top + 2;
        }

        public void EndPCall()
        {
            if (tops.Count > 0) S.SetTop(tops.Pop());
        }

        public void Push(object o) => ToLua.Push(L, o);
        public void PushObject(object o) => ToLua.Push(L, o);
        public void PushSealed<T>(T o) => ToLua.Push(L, o);
        public void PushValue<T>(T o) => ToLua.Push(L, o);

        public void PushArgs(params object[] args)
        {
            if (args != null) foreach (var a in args) ToLua.Push(L, a);
        }

        // Readers of the results after PCall, in order.
        public double CheckNumber() => LuaDLL.luaL_checknumber(L, next++);
        public bool CheckBoolean() => LuaDLL.luaL_checkboolean(L, next++);
        public string CheckString() => ToLua.CheckString(L, next++);
        public object CheckObject(Type t) => ToLua.CheckValue(L, next++, t);
        public LuaTable CheckLuaTable() => ToLua.CheckLuaTable(L, next++);
        public LuaFunction CheckLuaFunction() => ToLua.CheckLuaFunction(L, next++);

        public T CheckValue<T>()
        {
            var o = ToLua.CheckValue(L, next++, typeof(T));
            return o == null ? default : (T)o;
        }

        public void Call()
        {
            BeginPCall();
            PCall();
            EndPCall();
        }

        public void Call<T1>(T1 a1)
        {
            BeginPCall();
            Push(a1);
            PCall();
            EndPCall();
        }

        public void Call<T1, T2>(T1 a1, T2 a2)
        {
            BeginPCall();
            Push(a1);
            Push(a2);
            PCall();
            EndPCall();
        }

        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3)
        {
            BeginPCall();
            Push(a1);
            Push(a2);
            Push(a3);
            PCall();
            EndPCall();
        }

        public R Invoke<R>() => InvokeArgs<R>();
        public R Invoke<T1, R>(T1 a1) => InvokeArgs<R>(a1);
        public R Invoke<T1, T2, R>(T1 a1, T2 a2) => InvokeArgs<R>(a1, a2);

        R InvokeArgs<R>(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            try { return CheckValue<R>(); }
            finally { EndPCall(); }
        }

        // Calls with the given arguments and returns every result (null when there is none).
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            try
            {
                int n = S.GetTop() - next + 1;
                if (n <= 0) return null;
                var r = new object[n];
                for (int i = 0; i < n; i++) r[i] = ToLua.ToObject(L, next + i);
                return r;
            }
            finally { EndPCall(); }
        }
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, int reference, string name) : base(state, reference, name ?? "table") { }

        public object this[string key]
        {
            get
            {
                PushSelf(state.L);
                LuaDLL.RawGetField(state.L, -1, key);
                var o = ToLua.ToObject(state.L, -1);
                S.Pop(2);
                return o;
            }
            set
            {
                PushSelf(state.L);
                ToLua.Push(state.L, value);
                LuaDLL.RawSetField(state.L, -2, key);
                S.Pop(1);
            }
        }

        public object this[int key]
        {
            get
            {
                PushSelf(state.L);
                S.RawGetInteger(-1, key);
                var o = ToLua.ToObject(state.L, -1);
                S.Pop(2);
                return o;
            }
            set
            {
                PushSelf(state.L);
                ToLua.Push(state.L, value);
                S.RawSetInteger(-2, key);
                S.Pop(1);
            }
        }

        public int Length
        {
            get
            {
                PushSelf(state.L);
                int n = (int)S.RawLen(-1);
                S.Pop(1);
                return n;
            }
        }
    }

    // Base of the generated *_Event classes: the Lua function (and self table) a C# delegate calls.
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate() { }
        public LuaDelegate(LuaFunction func) { this.func = func; }
        public LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }

        public override bool Equals(object o) => o is LuaDelegate d && Equals(func, d.func) && Equals(self, d.self);
        public override int GetHashCode() => (func?.GetHashCode() ?? 0) ^ (self?.GetHashCode() ?? 0);

        public virtual void Dispose()
        {
            func?.Dispose();
            self?.Dispose();
            func = null;
            self = null;
        }
    }

    // What an event getter gives Lua: `obj.Event = obj.Event + fn` (or - fn) hands the setter an EventObject
    // carrying the delegate and the operation.
    public class EventObject
    {
        public Type type;
        public Delegate func;
        public EventOp op;

        public EventObject(Type t) { type = t; }

        internal static int Add(IntPtr L) => Combine(L, EventOp.Add);
        internal static int Sub(IntPtr L) => Combine(L, EventOp.Sub);

        static int Combine(IntPtr L, EventOp op)
        {
            if (ToLua.ToObject(L, 1) is not EventObject ev) throw new LuaException("event expected on the left of + or -");
            ToLua.Push(L, new EventObject(ev.type) { func = ToLua.CheckDelegate(ev.type, L, 2), op = op });
            return 1;
        }
    }
}
