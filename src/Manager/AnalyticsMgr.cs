/*
 * Sends a named Unity Analytics custom event after adding client version, client group and
 * unscaled elapsed time to the caller's dictionary; Inst is set only in Start, so earlier calls
 * see null.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Analytics;
using ELNOVO.Global;

namespace ELNOVO.Manager
{
public class AnalyticsMgr : MonoBehaviour {

    public static AnalyticsMgr Inst = null;

	public AnalyticsMgr ()
	{
	}

	private void Start ()
	{

        Inst = this;
	}

    public void SendAnalyticsEvt(string _name, Dictionary<string, string> _dic)
    {
        // The caller's dictionary is changed in place, and these three keys overwrite any values
        // already under them.
        _dic["ClientVersion"] = DEFINE.APP_VERSION_ANDROID.ToString();

        // client group
        _dic["ClientGroup"] = GLOBAL.iClientGroup.ToString();

        // time elapsed
        _dic["ElapsedTime"] = Time.unscaledTime.ToString();

        // Convert Dictionary<string,string> => Dictionary<string,object>
        Dictionary<string, object> dicObj = new Dictionary<string, object>();
        foreach (KeyValuePair<string, string> kvp in _dic)
        {
            dicObj.Add(kvp.Key, kvp.Value);
        }
        Analytics.CustomEvent(_name, dicObj);

    }

}
}
