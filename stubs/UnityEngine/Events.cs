// Stand-in for the Unity engine (UnityEngine.Events): UnityEvent listener lists that really run on Invoke.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    // A call set in the view (the inspector's persistent listener): the public method of that name on the
    // first component of target having it. Instantiate points target at the copy.
    [Serializable]
    public class PersistentCall
    {
        public GameObject target;
        public string method;

        internal void Invoke(object[] args)
        {
            foreach (var c in target.GetComponents<Component>())
            {
                var m = c.GetType().GetMethod(method, Array.ConvertAll(args, a => a.GetType()));
                if (m != null) { m.Invoke(c, args); return; }
            }
            Debug.LogWarning("No method " + method + " on " + target.name);
        }
    }

    public abstract class UnityEventBase
    {
        public List<PersistentCall> persistentCalls = new List<PersistentCall>();
        protected void InvokePersistent(params object[] args) { foreach (var p in persistentCalls.ToArray()) p.Invoke(args); }
        readonly List<Delegate> m_Calls = new List<Delegate>();
        protected void AddCall(Delegate call) { if (call != null) m_Calls.Add(call); }
        protected void RemoveCall(Delegate call) => m_Calls.Remove(call);
        // A snapshot, so listeners may add or remove listeners while the event runs.
        protected Delegate[] Calls() => m_Calls.ToArray();
        public void RemoveAllListeners() => m_Calls.Clear();
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => AddCall(call);
        public void RemoveListener(UnityAction call) => RemoveCall(call);
        public void Invoke() { InvokePersistent(); foreach (UnityAction call in Calls()) call(); }
    }

    public abstract class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) => AddCall(call);
        public void RemoveListener(UnityAction<T0> call) => RemoveCall(call);
        public void Invoke(T0 arg0) { InvokePersistent(arg0); foreach (UnityAction<T0> call in Calls()) call(arg0); }
    }
}
