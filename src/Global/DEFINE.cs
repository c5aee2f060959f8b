/*
 * Holds the Android client version and the scene names that SceneMgr loads.
 */
namespace ELNOVO.Global
{
	public static class DEFINE
	{
		public const int APP_VERSION_ANDROID = 1;

		public enum SCENE
		{
			INTRO,
			GAME
		}
	}
}
