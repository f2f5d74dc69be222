// Stand-in for the Unity engine's script loop (UnityEngine is not served by any registry):
// coroutines and Invoke run on a plain frame loop that the host steps with Engine.Step.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal IEnumerator Routine;
        internal string MethodName;
        internal int Frame;
    }

    public class MonoBehaviour : Behaviour
    {
        private List<Coroutine> mCoroutines = new List<Coroutine>();
        private List<KeyValuePair<float, string>> mInvokes = new List<KeyValuePair<float, string>>();

        /// <summary>
        /// A copy starts with no coroutines or invokes of its own.
        /// </summary>
        internal override Object CloneObject()
        {
            MonoBehaviour copy = (MonoBehaviour)base.CloneObject();
            copy.mCoroutines = new List<Coroutine>();
            copy.mInvokes = new List<KeyValuePair<float, string>>();
            return copy;
        }

        /// <summary>
        /// Runs the routine's first step at once and one step a frame after.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Start(routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return Start((IEnumerator)Call(methodName), methodName);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            mCoroutines.RemoveAll(c => c.Routine == routine);
        }

        public void StopCoroutine(string methodName)
        {
            mCoroutines.RemoveAll(c => c.MethodName == methodName);
        }

        public void StopAllCoroutines()
        {
            mCoroutines.Clear();
        }

        /// <summary>
        /// Calls the named method once time seconds of engine time have passed.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            mInvokes.Add(new KeyValuePair<float, string>(Engine.time + time, methodName));
            Engine.Track(this);
        }

        private Coroutine Start(IEnumerator routine, string methodName)
        {
            Coroutine coroutine = new Coroutine();
            coroutine.Routine = routine;
            coroutine.MethodName = methodName;
            coroutine.Frame = Engine.frame;
            if (routine.MoveNext())
            {
                mCoroutines.Add(coroutine);
                Engine.Track(this);
            }
            return coroutine;
        }

        private object Call(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return method.Invoke(this, null);
        }

        /// <summary>
        /// One frame: due invokes are called, then each running coroutine takes one step; one
        /// started in this frame has taken its step already.
        /// Returns whether anything is left to run.
        /// </summary>
        internal bool Tick()
        {
            foreach (KeyValuePair<float, string> due in mInvokes.FindAll(i => i.Key <= Engine.time))
            {
                mInvokes.Remove(due);
                Call(due.Value);
            }
            foreach (Coroutine coroutine in new List<Coroutine>(mCoroutines))
            {
                if (mCoroutines.Contains(coroutine) && coroutine.Frame != Engine.frame && !coroutine.Routine.MoveNext())
                {
                    mCoroutines.Remove(coroutine);
                }
            }
            return mCoroutines.Count > 0 || mInvokes.Count > 0;
        }
    }

    /// <summary>
    /// The host's side of the stand-in: Step runs one frame, Click clicks an OnGUI button.
    /// </summary>
    public static class Engine
    {
        private static readonly List<MonoBehaviour> sRunning = new List<MonoBehaviour>();
        private static List<Action> sNextFrame = new List<Action>();

        public static float time;
        internal static int frame;

        public static void Step(float deltaTime)
        {
            time += deltaTime;
            frame++;
            List<Action> actions = sNextFrame;
            sNextFrame = new List<Action>();
            foreach (Action action in actions)
            {
                action();
            }
            foreach (MonoBehaviour behaviour in new List<MonoBehaviour>(sRunning))
            {
                if (!behaviour.Tick())
                {
                    sRunning.Remove(behaviour);
                }
            }
        }

        /// <summary>
        /// Runs the behaviour's OnGUI once with the button-th GUILayout.Button of that pass clicked.
        /// </summary>
        public static void Click(MonoBehaviour behaviour, int button)
        {
            GUILayout.Begin(button);
            MethodInfo onGUI = behaviour.GetType().GetMethod("OnGUI", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            onGUI.Invoke(behaviour, null);
        }

        internal static void NextFrame(Action action)
        {
            sNextFrame.Add(action);
        }

        internal static void Track(MonoBehaviour behaviour)
        {
            if (!sRunning.Contains(behaviour))
            {
                sRunning.Add(behaviour);
            }
        }
    }
}
