/*
 * Checks the startup flow, the camera feed on the player and sound cleanup by building objects,
 * stepping frames with GameObject.Frame and reading console output. The constructor empties the
 * static GameObject.all before each test, but Time.unscaledTime is never reset, so the timing
 * checks rely only on offsets.
 */
using System;
using System.IO;
using ELNOVO.util;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class Tests
{
	public Tests()
	{
		GameObject.all.Clear();
	}

	[Fact]
	public void StartOpensIntroOnceThenGame()
	{
		// The empty temp folder holds no save file, so the first run is expected to open INTRO and
		// the second to open GAME.
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		StringWriter sw = new StringWriter();
		Console.SetOut(sw);
		Example.Main();
		Assert.Matches(@"Scene INTRO\nAnalytics GameStart \[ClientVersion, 1] \[ClientGroup, 0] \[ElapsedTime, [\d.]+]\n1 object\(s\) kept\n$", sw.ToString());
		Assert.Equal(60, Application.targetFrameRate);
		Example.Main();
		Assert.Contains("Scene GAME", sw.ToString());
	}

	[Fact]
	public void CameraFeedShowsOnPlayer()
	{
		GameObject oPlayer = new GameObject { tag = "Player" };
		Renderer renderer = oPlayer.AddComponent<Renderer>();
		oPlayer.AddComponent<CameraController>();
		GameObject.Frame(0.1f);
		WebCamTexture camera = Assert.IsType<WebCamTexture>(renderer.material.mainTexture);
		Assert.True(camera.isPlaying);
		SceneManager.LoadScene("GAME");
		Assert.False(camera.isPlaying);
	}

	[Fact]
	public void SoundRemovesItselfAtEndOrStop()
	{
		SFXSound sound = Sound(0.5f);
		// The sound plays for 0.5 s, so after two 0.2 s frames 0.4 s have passed and the object
		// remains, while the third frame brings 0.6 s and removes it.
		GameObject.Frame(0.2f);
		GameObject.Frame(0.2f);
		Assert.Contains(sound.gameObject, GameObject.all);
		GameObject.Frame(0.2f);
		Assert.DoesNotContain(sound.gameObject, GameObject.all);

		sound = Sound(5);
		GameObject.Frame(0.1f);
		sound.Stop();
		Assert.DoesNotContain(sound.gameObject, GameObject.all);
		Assert.False(sound.GetComponent<AudioSource>().isPlaying);
	}

	static SFXSound Sound(float _fSeconds)
	{
		GameObject oSound = new GameObject();
		oSound.AddComponent<AudioSource>().Play(_fSeconds);
		SFXSound sound = oSound.AddComponent<SFXSound>();
		sound.Play();
		return sound;
	}
}
