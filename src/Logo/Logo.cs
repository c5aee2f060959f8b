/*
 * Starts data loading on wake, then waits until loading ends and opens the intro scene on a first
 * run, else the game scene.
 */
using ELNOVO.Global;
using ELNOVO.Manager;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace ELNOVO.Logo
{
	public class Logo : MonoBehaviour
	{
		public float fSceneChangeTime;

		private void Awake()
		{
			// 데이터메니저 셋업
			DataMgr.Inst.LoadData(false);

			StartCoroutine("GoMain");
		}		

		// 메인씬으로 이동
		private IEnumerator GoMain()
		{
			yield return  new WaitForSeconds(0.1f);

			if (GLOBAL.bLoadEnd)
			{
				if (GLOBAL.bFirst)
				{
					SceneMgr.Inst.ChangeScene(DEFINE.SCENE.INTRO);
				}
				else
				{
					SceneMgr.Inst.ChangeScene(DEFINE.SCENE.GAME);
				}
			}
			else
			{
				// Restarts by name, retrying every 0.1 seconds.
				StartCoroutine("GoMain");
			}
		}
	}
}
