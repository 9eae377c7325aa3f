// Stand-in for DOTween (not served by any registry), written from this project's calls: float
// tweens made by DOTween.To, played forward and backwards or killed, with DOTween's default ease (OutQuad),
// and advanced each frame by a hidden behaviour in the stand-in engine loop.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T value);

    public static class DOTween
    {
        private static TweenRunner runner;

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            if (runner == null)
            {
                var host = new GameObject("[DOTween]");
                Object.DontDestroyOnLoad(host);
                runner = host.AddComponent<TweenRunner>();
            }
            var tweener = new Tweener(getter(), endValue, duration, setter);
            runner.Tweens.Add(tweener);
            return tweener;
        }

        private sealed class TweenRunner : MonoBehaviour
        {
            internal readonly List<Tween> Tweens = new List<Tween>();

            private void Update()
            {
                Tweens.RemoveAll(tween => tween.Advance(Time.deltaTime));
            }
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetAutoKill<T>(this T tween, bool autoKillOnCompletion) where T : Tween
        {
            tween.AutoKill = autoKillOnCompletion;
            return tween;
        }
    }

    public abstract class Tween
    {
        private readonly float duration;
        private float position;
        private bool playing = true;
        private bool forward = true;
        private bool killed;

        protected Tween(float duration)
        {
            this.duration = duration;
        }

        internal bool AutoKill { get; set; } = true;

        public float fullPosition => position;

        public float Duration(bool includeLoops = true)
        {
            return duration;
        }

        public void Pause()
        {
            playing = false;
        }

        public void Goto(float to, bool andPlay = false)
        {
            position = Mathf.Clamp(to, 0, duration);
            playing = andPlay;
            Apply(duration <= 0 ? 1 : position / duration);
        }

        public void Kill()
        {
            killed = true;
        }

        public void PlayForward()
        {
            forward = true;
            playing = true;
        }

        public void PlayBackwards()
        {
            forward = false;
            playing = true;
        }

        /// <summary>Waits until the tween has played forward to its end, or is killed.</summary>
        public CustomYieldInstruction WaitForCompletion()
        {
            return new WaitWhileTween(() => !killed && (position < duration || !forward));
        }

        /// <summary>Waits until the tween has played back to its start, or is killed.</summary>
        public CustomYieldInstruction WaitForRewind()
        {
            return new WaitWhileTween(() => !killed && (position > 0 || forward));
        }

        /// <summary>Moves the tween on by deltaTime; true once it is killed.</summary>
        internal bool Advance(float deltaTime)
        {
            if (playing && !killed)
            {
                position = Mathf.Clamp(position + (forward ? deltaTime : -deltaTime), 0, duration);
                Apply(duration <= 0 ? (forward ? 1 : 0) : position / duration);
                if (forward ? position >= duration : position <= 0)
                {
                    playing = false;
                    killed = forward && AutoKill;
                }
            }
            return killed;
        }

        protected abstract void Apply(float progress);

        private sealed class WaitWhileTween : CustomYieldInstruction
        {
            private readonly System.Func<bool> waiting;

            public WaitWhileTween(System.Func<bool> waiting)
            {
                this.waiting = waiting;
            }

            public override bool keepWaiting => waiting();
        }
    }

    public sealed class Tweener : Tween
    {
        private readonly float startValue;
        private readonly float endValue;
        private readonly DOSetter<float> setter;

        internal Tweener(float startValue, float endValue, float duration, DOSetter<float> setter) : base(duration)
        {
            this.startValue = startValue;
            this.endValue = endValue;
            this.setter = setter;
        }

        /// <summary>Sets the value at progress (0..1 of the duration) on the OutQuad curve.</summary>
        protected override void Apply(float progress)
        {
            setter(startValue + (endValue - startValue) * progress * (2 - progress));
        }
    }
}
