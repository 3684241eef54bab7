#:include src/**/*.cs
#:include stubs/*.cs
using System.Reflection;
using DG.Tweening;
using Mirotia.Effects;
using UnityEngine;
using Widgets;

var label = new GameObject();
var caption = label.AddComponent<UILabel>();
label.AddComponent<ScorePlusEffect>().Show(int.Parse(args[0]));
DOTween.CompleteAll();
Console.WriteLine($"{caption.text} rose to {label.transform.localPosition.y}, shown: {label.activeSelf}");
var go = new GameObject();
var sound = go.AddComponent<AudioSource>();
var button = go.AddComponent<SimpleButton>();
typeof(Button).GetField("Parametres", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(button, new Button.Settings { SoundOnPressed = new AudioClip() });
button.Listen(() => { });
button.Listen(() => Console.WriteLine($"clicked, sound played: {sound.isPlaying}"));
UIEventListener.Get(go).onClick?.Invoke(go);
button.Unlisten();
UIEventListener.Get(go).onClick?.Invoke(go);
