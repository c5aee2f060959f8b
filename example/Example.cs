// Does the engine's part for the first scene.
using System.Collections.Generic;
using ELNOVO.Logo;
using ELNOVO.Manager;
using ELNOVO.util;
using UnityEngine;

public static class Example
{
	/// <summary>
	/// Builds the objects of the first scene, then runs 120 frames of 1/60 s, two seconds of
	/// unscaled time, so that Start, Update and any waiting coroutines get their turn.
	/// </summary>
	public static void Main()
	{
		GameObject oMgr = new GameObject();
		oMgr.AddComponent<Dontdestroy>();
		oMgr.AddComponent<AnalyticsMgr>();
		new GameObject().AddComponent<Logo>();
		GameObject oPlayer = new GameObject { tag = "Player" };
		oPlayer.AddComponent<Renderer>();
		oPlayer.AddComponent<CameraController>();
		GameObject oSound = new GameObject();
		oSound.AddComponent<AudioSource>().Play(0.5f);
		oSound.AddComponent<SFXSound>().Play();
		for (int i = 0; i < 120; i++)
			GameObject.Frame(1f / 60);
		AnalyticsMgr.Inst.SendAnalyticsEvt("GameStart", new Dictionary<string, string>());
		// GameObject.all holds each object not yet destroyed, so this counts what outlived the
		// scene loads and self-removal.
		Debug.Log(GameObject.all.Count + " object(s) kept");
	}
}
