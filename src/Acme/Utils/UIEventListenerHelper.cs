/*
 * Sets or clears the one click handler on an object's UIEventListener; setting replaces any
 * earlier handler rather than adding to it.
 */
using System;
using UnityEngine;

namespace Acme.Utils {
	public static class UIEventListenerHelper {
		public static void ListenClick(GameObject go, Action action) {
			UIEventListener.Get(go).onClick = _ => action();
		}
		public static void UnlistenClick(GameObject go) {
			UIEventListener.Get(go).onClick = null;
		}
	}
}
