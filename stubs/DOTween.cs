// Stand-in for DOTween: NoticeManager's eased scale tween, on the engine stand-in's frames.
using System;
using UnityEngine;

namespace DG.Tweening
{
	public enum Ease
	{
		OutBack
	}

	public class Tweener
	{
		/// <summary>
		/// Ignores the ease, unlike DOTween, where SetEase sets the tween's curve.
		/// </summary>
		public Tweener SetEase(Ease ease) => this;
	}

	public static class ShortcutExtensions
	{
		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			Vector3 from = target.localScale;
			float frames = MathF.Round(duration / Time.deltaTime);
			for (int frame = 1; frame <= frames; frame++)
			{
				float x = frame / frames - 1f;
				x = 1f + 2.70158f * x * x * x + 1.70158f * x * x;
				Player.Later(frame * Time.deltaTime, () => target.localScale = from * (1f - x) + endValue * x);
			}
			return new Tweener();
		}
	}
}
