// Replacement for DOTween (DG.Tweening): tweens that really run, stepped by the engine stand-in's frames (Host.FrameHook).
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public enum Ease
    {
        Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
        InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InExpo, OutExpo, InOutExpo, InCirc, OutCirc,
        InOutCirc, InElastic, OutElastic, InOutElastic, InBack, OutBack, InOutBack, InBounce, OutBounce, InOutBounce,
        Flash, InFlash, OutFlash, InOutFlash, INTERNAL_Zero, INTERNAL_Custom
    }

    public enum LoopType { Restart, Yoyo, Incremental }
    public enum PathMode { Ignore, Full3D, TopDown2D, Sidescroller2D }
    public enum PathType { Linear, CatmullRom, CubicBezier }
    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    public delegate void TweenCallback();
    public delegate void TweenCallback<T>(T value);

    public abstract class Tween
    {
        internal UnityEngine.Object target;
        internal float duration, elapsed;
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onComplete;
        internal Action<float> apply;   // eased position 0..1; 1 sets the end value exactly

        // Advances by dt; true when the tween is over (finished or its target destroyed).
        internal bool Step(float dt)
        {
            if (target == null) return true;
            elapsed += dt;
            bool end = elapsed >= duration - 1e-5f;
            apply?.Invoke(end ? 1f : Evaluate(ease, elapsed / duration));
            if (end && onComplete != null)
            {
                try { onComplete(); }
                catch (Exception e) { Debug.LogWarning("DOTween OnComplete: " + e); }
            }
            return end;
        }

        /// <summary>
        /// Only the Sine, Quad, Cubic, InBack and OutBack curves are computed; every other Ease,
        /// such as Expo, Elastic, Bounce, InOutBack or Flash, moves linearly here, while DOTween
        /// curves each.
        /// </summary>
        static float Evaluate(Ease ease, float t)
        {
            const float c1 = 1.70158f, c3 = c1 + 1f;
            float u = t - 1f;
            return ease switch
            {
                Ease.InSine => 1f - MathF.Cos(t * MathF.PI / 2f),
                Ease.OutSine => MathF.Sin(t * MathF.PI / 2f),
                Ease.InOutSine => -(MathF.Cos(MathF.PI * t) - 1f) / 2f,
                Ease.InQuad => t * t,
                Ease.Unset or Ease.OutQuad => t * (2f - t),
                Ease.InOutQuad => t < 0.5f ? 2f * t * t : 1f - 2f * u * u,
                Ease.InCubic => t * t * t,
                Ease.OutCubic => 1f + u * u * u,
                Ease.InOutCubic => t < 0.5f ? 4f * t * t * t : 1f + 4f * u * u * u,
                Ease.InBack => c3 * t * t * t - c1 * t * t,
                Ease.OutBack => 1f + c3 * u * u * u + c1 * u * u,
                _ => t,
            };
        }
    }

    public abstract class Tweener : Tween { }
    sealed class ValueTweener : Tweener { }
    /// <summary>
    /// Sequence has only an internal constructor and no members, so none can be built or appended
    /// to, unlike DOTween, where DOTween.Sequence() creates one.
    /// </summary>
    public sealed class Sequence : Tween { internal Sequence() { } }

    public static class DOTween
    {
        static readonly List<Tween> tweens = new List<Tween>();
        static bool hooked;

        internal static Tweener Add(UnityEngine.Object target, float duration, Action<float> apply)
        {
            if (!hooked)
            {
                hooked = true;
                Host.FrameHook += Update;
                Host.ResetHook += () => tweens.Clear();
            }
            var t = new ValueTweener { target = target, duration = duration, apply = apply };
            tweens.Add(t);
            return t;
        }

        // Removes the tweens of target; complete runs each to its end value and its OnComplete first.
        internal static int Kill(UnityEngine.Object target, bool complete)
        {
            var found = tweens.FindAll(t => t.target == target);
            foreach (var t in found)
            {
                tweens.Remove(t);
                if (complete) t.Step(t.duration);
            }
            return found.Count;
        }

        static void Update(float dt)
        {
            foreach (var t in tweens.ToArray())
                if (tweens.Contains(t) && t.Step(dt)) tweens.Remove(t);
        }

        internal static float Lerp(float a, float b, float t) => t == 1f ? b : a + (b - a) * t;
        internal static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new Vector3(Lerp(a.x, b.x, t), Lerp(a.y, b.y, t), Lerp(a.z, b.z, t));
        internal static Color Lerp(Color a, Color b, float t) => new Color(Lerp(a.r, b.r, t), Lerp(a.g, b.g, t), Lerp(a.b, b.b, t), Lerp(a.a, b.a, t));
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 from = target.localScale;
            return DOTween.Add(target, duration, t => target.localScale = DOTween.Lerp(from, endValue, t));
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration) =>
            target.DOScale(new Vector3(endValue, endValue, endValue), duration);

        public static int DOKill(this Component target, bool complete = false) => DOTween.Kill(target, complete);

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            float from = target.localPosition.y;
            return DOTween.Add(target, duration, t =>
            {
                Vector3 p = target.localPosition;
                float y = DOTween.Lerp(from, endValue, t);
                target.localPosition = new Vector3(p.x, snapping ? MathF.Round(y) : y, p.z);
            });
        }

        public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            float from = target.position.y;
            return DOTween.Add(target, duration, t =>
            {
                Vector3 p = target.position;
                float y = DOTween.Lerp(from, endValue, t);
                target.position = new Vector3(p.x, snapping ? MathF.Round(y) : y, p.z);
            });
        }
    }

    public static class DOTweenModuleUI
    {
        public static Tweener DOColor(this Image target, Color endValue, float duration)
        {
            Color from = target.color;
            return DOTween.Add(target, duration, t => target.color = DOTween.Lerp(from, endValue, t));
        }

        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            float from = target.color.a;
            return DOTween.Add(target, duration, t =>
            {
                Color c = target.color;
                target.color = new Color(c.r, c.g, c.b, DOTween.Lerp(from, endValue, t));
            });
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<T>();
    public delegate void DOSetter<T>(T pNewValue);
}

namespace DG.Tweening.Core.Surrogates
{
    public struct Vector2Wrapper { }
    public struct Vector3Wrapper { }
    public struct Vector4Wrapper { }
    public struct QuaternionWrapper { }
    public struct ColorWrapper { }
}
