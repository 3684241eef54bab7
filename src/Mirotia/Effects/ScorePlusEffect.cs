/*
 * Shows a "+N" label that rises 200 units while its colour tweens from transparent to opaque white
 * over 0.75 seconds along the serialized curves, then hides itself.
 */
using DG.Tweening;
using UnityEngine;

namespace Mirotia.Effects
{
	public class ScorePlusEffect : MonoBehaviour
	{
		public void Show(int value)
		{
			if (this._label == null)
			{
				this._label = base.GetComponent<UILabel>();
			}
			// Skips rebuilding the text when the value repeats; _last starts at -1, so the first
			// non-negative value always sets it.
			if (this._last != value)
			{
				this._label.text = "+" + value;
				this._last = value;
			}
			// Killing running tweens lets Show restart mid-animation without an earlier OnComplete
			// hiding the new one.
			base.transform.DOKill();
			this._label.DOKill();
			base.transform.localPosition = Vector3.zero;
			this._label.color = new Color(1f, 1f, 1f, 0f);

            base.transform.DOLocalMoveY(200f, 0.75f).SetEase(this._position);
            this._label.DOColor(new Color(1f, 1f, 1f, 1f), 0.75f).SetEase(this._color).OnComplete(this.Deactivate);
            base.gameObject.SetActive(true);
		}

		private void Deactivate()
		{
			base.gameObject.SetActive(false);
		}

		private UILabel _label;

		[SerializeField]
		private AnimationCurve _color;

		[SerializeField]
		private AnimationCurve _position;

		private int _last = -1;
	}
}
