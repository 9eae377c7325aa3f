// Stand-in for UnityEngine's coroutine types, written from this project's calls: Coroutine,
// YieldInstruction, WaitForSeconds, WaitForEndOfFrame and CustomYieldInstruction, resumed by EngineLoop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float Seconds;

        public WaitForSeconds(float seconds)
        {
            Seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current => null;

        public bool MoveNext()
        {
            return keepWaiting;
        }

        public void Reset()
        {
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        private readonly IEnumerator routine;
        private readonly List<Coroutine> parents = new List<Coroutine>();
        private Coroutine child;
        private CustomYieldInstruction custom;
        private float resumeAt;
        private int yieldFrame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Owner = owner;
            this.routine = routine;
        }

        internal MonoBehaviour Owner { get; }

        internal bool Done { get; private set; }

        internal bool WaitsForEndOfFrame { get; private set; }

        /// <summary>Ready in a later frame once its wait (time, nested coroutine, custom instruction) is over.</summary>
        internal bool IsReady(float time)
        {
            if (EngineLoop.FrameCount <= yieldFrame)
            {
                return false;
            }
            if (child != null)
            {
                return child.Done;
            }
            if (custom != null)
            {
                return !custom.keepWaiting;
            }
            return time >= resumeAt;
        }

        internal void Resume()
        {
            if (Done)
            {
                return;
            }
            if (Owner == null || !Owner.gameObject.activeInHierarchy)
            {
                Stop();
                return;
            }
            bool moved;
            try
            {
                moved = routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                Finish();
                return;
            }
            if (!moved)
            {
                Finish();
                return;
            }
            Wait(routine.Current);
        }

        private void Wait(object instruction)
        {
            yieldFrame = EngineLoop.FrameCount;
            WaitsForEndOfFrame = instruction is WaitForEndOfFrame;
            resumeAt = instruction is WaitForSeconds wait ? EngineLoop.Time + wait.Seconds : float.MinValue;
            custom = instruction as CustomYieldInstruction;
            child = instruction as Coroutine;
            if (custom == null && instruction is IEnumerator nested)
            {
                child = EngineLoop.StartCoroutine(Owner, nested);
            }
            if (child != null && !child.Done)
            {
                child.parents.Add(this);
            }
        }

        private void Finish()
        {
            Stop();
            foreach (var parent in parents.ToArray())
            {
                if (parent.child == this)
                {
                    parent.child = null;
                    parent.Resume();
                }
            }
        }

        internal void Stop()
        {
            if (Done)
            {
                return;
            }
            Done = true;
            EngineLoop.Finished(this);
            if (child != null && !child.Done && child.parents.Count == 1)
            {
                child.Stop();
            }
        }
    }
}
