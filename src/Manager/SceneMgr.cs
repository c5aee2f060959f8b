/*
 * Loads a scene through Unity's SceneManager by the enum member's name, such as INTRO.
 */
using ELNOVO.Global;
using UnityEngine.SceneManagement;

namespace ELNOVO.Manager
{
	public class SceneMgr
	{
		public static SceneMgr Inst = new SceneMgr();

		public void ChangeScene(DEFINE.SCENE _scene)
		{
			SceneManager.LoadScene(_scene.ToString());
		}
	}
}
