// Stand-in for the Unity player loop: the host's frame loop that calls the scripts' messages
// (Awake, OnEnable, Start, Update, OnDisable, OnDestroy, OnApplicationQuit/Pause/Focus) by reflection,
// runs coroutines and invokes, and advances Time. The start (Player) or a test drives it frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Exceptions thrown by scripts; logged and swallowed as Unity does.</summary>
        public static readonly List<Exception> Exceptions = new List<Exception>();
        /// <summary>Called once per frame after Update, invokes and coroutines (tween and UI stand-ins hook here).</summary>
        public static event Action LateFrame;
        public static int FrameCount { get; private set; }
        public static bool QuitRequested { get; internal set; }

        /// <summary>Clears all objects, time and state (for tests that run several starts in one process).</summary>
        public static void Reset()
        {
            behaviours.Clear();
            pendingDestroy.Clear();
            Exceptions.Clear();
            LateFrame = null;
            FrameCount = 0;
            QuitRequested = false;
            Time.time = 0;
            Application.targetFrameRate = -1;
            Application.OpenedUrls.Clear();
            Random.rng = new System.Random(0);
            PlayerPrefs.Reload();
        }

        /// <summary>Runs one frame: Start for new scripts, Update, due invokes, coroutines, late hooks, destroys.</summary>
        public static void RunFrame()
        {
            // Time.time stays 0 through the first frame and then grows by the fixed deltaTime: at
            // 30 a second, frame 31 starts at time 1.
            if (FrameCount > 0) Time.time += Time.deltaTime;
            FrameCount++;

            for (bool any = true; any;)
            {
                any = false;
                foreach (var b in behaviours.ToArray())
                    if (!b.started && b.enabled && !b.destroyed)
                    {
                        b.started = true;
                        any = true;
                        Send(b, "Start");
                    }
            }
            var live = behaviours.ToArray();
            foreach (var b in live)
                if (b.started && b.enabled && !b.destroyed) Send(b, "Update");
            foreach (var b in live)
                RunInvokes(b);
            foreach (var b in live)
                foreach (var co in b.coroutines.ToArray())
                    if (co.startFrame < FrameCount) co.Step();
            foreach (var b in live)
                b.coroutines.RemoveAll(c => c.done);
            // At this point Unity would send LateUpdate to each script. This stub sends no
            // LateUpdate or FixedUpdate message at all; only these hooks run.
            if (LateFrame != null)
                foreach (Action hook in LateFrame.GetInvocationList())
                {
                    try { hook(); }
                    catch (Exception e) { LogException(e); }
                }
            var dead = pendingDestroy.ToArray();
            pendingDestroy.Clear();
            foreach (var o in dead) DestroyNow(o);
        }

        /// <summary>Runs frames until Application.Quit (then sends OnApplicationQuit) or a limit is reached.
        /// realTime paces the frames at the frame rate; otherwise frames run back to back.</summary>
        public static void Run(int maxFrames = int.MaxValue, double maxSeconds = double.MaxValue, bool realTime = true)
        {
            var clock = Stopwatch.StartNew();
            int frames = 0;
            while (!QuitRequested && frames < maxFrames && clock.Elapsed.TotalSeconds < maxSeconds)
            {
                RunFrame();
                frames++;
                if (realTime)
                {
                    double wait = frames * Time.deltaTime - clock.Elapsed.TotalSeconds;
                    if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
                }
            }
            if (QuitRequested) Shutdown();
        }

        /// <summary>What the host does on exit: OnApplicationQuit on every script, then destroys them.</summary>
        public static void Shutdown()
        {
            foreach (var b in behaviours.ToArray())
                if (!b.destroyed) Send(b, "OnApplicationQuit");
            foreach (var b in behaviours.ToArray())
                DestroyNow(b);
        }

        public static void SendPause(bool pause) => Broadcast("OnApplicationPause", pause);
        public static void SendFocus(bool focus) => Broadcast("OnApplicationFocus", focus);

        static void Broadcast(string message, bool arg)
        {
            foreach (var b in behaviours.ToArray())
                if (!b.destroyed) Send(b, message, arg);
        }

        internal static void Register(MonoBehaviour b)
        {
            behaviours.Add(b);
            Send(b, "Awake");
            if (!b.destroyed && b.enabled) Send(b, "OnEnable");
        }

        internal static void QueueDestroy(Object o)
        {
            if (!pendingDestroy.Contains(o)) pendingDestroy.Add(o);
        }

        internal static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject go)
            {
                // Only the object's own components are destroyed. Unlike Unity, objects whose
                // Transform has this one as parent stay alive.
                foreach (var c in go.components.ToArray()) DestroyNow(c);
                o.destroyed = true;
                return;
            }
            if (o is MonoBehaviour b)
            {
                if (b.enabled) Send(b, "OnDisable");
                Send(b, "OnDestroy");
                b.coroutines.Clear();
                b.invokes.Clear();
                behaviours.Remove(b);
            }
            if (o is Component c2) c2.gameObject?.components.Remove(c2);
            o.destroyed = true;
        }

        static void RunInvokes(MonoBehaviour b)
        {
            foreach (var inv in b.invokes.ToArray())
            {
                while (!b.destroyed && b.invokes.Contains(inv) && inv.next <= Time.time + 1e-6f)
                {
                    if (inv.rate > 0) inv.next += inv.rate; else b.invokes.Remove(inv);
                    Send(b, inv.method);
                }
            }
        }

        internal static void Send(MonoBehaviour b, string message, params object[] args)
        {
            var key = (b.GetType(), message);
            if (!messages.TryGetValue(key, out var m))
            {
                for (var t = b.GetType(); t != null && m == null; t = t.BaseType)
                    m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                        null, Array.ConvertAll(args, a => a.GetType()), null);
                messages[key] = m;
            }
            if (m == null) return;
            try { m.Invoke(b, args); }
            catch (TargetInvocationException e) { LogException(e.InnerException); }
        }

        internal static void LogException(Exception e)
        {
            Exceptions.Add(e);
            Console.Error.WriteLine("Exception: " + e);
        }

        public sealed class Invocation
        {
            internal readonly string method;
            internal float next;
            internal readonly float rate;
            internal Invocation(string method, float next, float rate) { this.method = method; this.next = next; this.rate = rate; }
        }
    }

    /// <summary>A running coroutine: a stack of IEnumerators stepped once a frame.</summary>
    public sealed class Coroutine
    {
        readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        object waitFor;
        float waitUntil;
        internal readonly int startFrame;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
            startFrame = Engine.FrameCount;
        }

        internal void Step()
        {
            if (done) return;
            if (waitFor is WaitForSeconds && Time.time + 1e-6f < waitUntil) return;
            if (waitFor is WWW www && !www.isDone) return;
            if (waitFor is Coroutine c && !c.done) return;
            waitFor = null;
            while (stack.Count > 0)
            {
                if (owner.destroyed) break;
                var top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Engine.LogException(e); break; }
                if (!more) { stack.Pop(); continue; }
                var cur = top.Current;
                if (cur is IEnumerator nested) { stack.Push(nested); continue; }
                if (cur is WaitForSeconds w) waitUntil = Time.time + w.seconds;
                waitFor = cur;
                return;
            }
            done = true;
        }
    }

    /// <summary>Stand-in for UnityEngine.WaitForSeconds: the coroutine resumes once that much game time has passed.</summary>
    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
