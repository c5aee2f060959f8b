using System.IO;
using ELNOVO.Global;
using UnityEngine;

namespace ELNOVO.Manager
{
	public class DataMgr
	{
		public static DataMgr Inst = new DataMgr();

		// A save file means this is not the first start.
		public void LoadData(bool _bReset)
		{
			string sPath = Path.Combine(Application.persistentDataPath, "save.dat");
			if (_bReset)
				File.Delete(sPath);
			GLOBAL.bFirst = !File.Exists(sPath);
			File.WriteAllText(sPath, "");
			GLOBAL.bLoadEnd = true;
		}
	}
}
