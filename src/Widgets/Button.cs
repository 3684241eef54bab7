/*
 * Base class for clickable widgets: Listen stores a callback and hooks clicks to BeforeClick,
 * which plays the injected press sound if one is set and then calls the subclass's Click;
 * subclasses call OnComplete to run the callback.
 */
using System;
using Acme.Utils;
using UnityEngine;
using Zenject;

namespace Widgets {
	[RequireComponent(typeof(AudioSource))]
	public abstract class Button : MonoBehaviour {
		[Inject]
		protected Settings Parametres;

		private Action _callback;
		private AudioSource _audioSource;

		private void Awake() {
			_audioSource = GetComponent<AudioSource>();
		}

		public void Listen(Action action) {
			// A later Listen call replaces this callback.
			_callback = action;
			UIEventListenerHelper.ListenClick(gameObject, BeforeClick);
		}

		public void Unlisten() {
			UIEventListenerHelper.UnlistenClick(gameObject);
		}

		private void BeforeClick() {
			if (_audioSource != null && Parametres.SoundOnPressed != null) {
				_audioSource.clip = Parametres.SoundOnPressed;
				_audioSource.Play();
			}

			Click();
		}

		protected virtual void OnComplete() {
			_callback?.Invoke();
		}

		protected abstract void Click();

		[Serializable]
		public class Settings {
			public AudioClip SoundOnPressed;
		}
	}
}
