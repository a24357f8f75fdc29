// Stand-in for the DOTween tweening library (namespace DG.Tweening); it is not the library itself and
// holds only the members this project calls. Tweens advance every frame by Time.deltaTime on a hidden
// object made on demand; a tween whose target was destroyed is dropped without completing.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public class Tween
    {
        internal UnityEngine.Object target;
        internal float duration;
        internal float elapsed;
        internal Action<float> setter;
        internal TweenCallback onComplete;
    }

    public class Tweener : Tween
    {
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOColor(this Graphic target, Color endValue, float duration)
        {
            Color start = target.color;
            return TweenRunner.Add(target, duration, t => target.color = new Color(
                start.r + (endValue.r - start.r) * t,
                start.g + (endValue.g - start.g) * t,
                start.b + (endValue.b - start.b) * t,
                start.a + (endValue.a - start.a) * t));
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 start = target.localScale;
            return TweenRunner.Add(target, duration, t => target.localScale = start + (endValue - start) * t);
        }
    }

    /// <summary>
    /// The hidden object that advances the tweens; made again when the scene destroyed it.
    /// </summary>
    internal class TweenRunner : MonoBehaviour
    {
        static TweenRunner instance;
        readonly List<Tween> tweens = new List<Tween>();

        internal static Tweener Add(UnityEngine.Object target, float duration, Action<float> setter)
        {
            if (instance == null)
            {
                instance = new GameObject("[DOTween]").AddComponent<TweenRunner>();
            }
            Tweener tween = new Tweener { target = target, duration = duration, setter = setter };
            instance.tweens.Add(tween);
            return tween;
        }

        void Update()
        {
            foreach (Tween tween in tweens.ToArray())
            {
                if (tween.target == null)
                {
                    tweens.Remove(tween);
                    continue;
                }
                tween.elapsed += Time.deltaTime;
                float t = tween.duration > 0 ? Math.Min(tween.elapsed / tween.duration, 1f) : 1f;
                tween.setter(t);
                if (t >= 1f)
                {
                    tweens.Remove(tween);
                    if (tween.onComplete != null) tween.onComplete();
                }
            }
        }
    }
}
