/*
 * Chooses store links from the static CID set in CID_PID.Start: rateIt returns the rating page and
 * moreApps the app list. CID 10004 and 10005 build the same query URL, adding CID (and also PID
 * for rating). Any other CID returns null, including 0 before Start runs.
 */
using UnityEngine;

public class DefaultData : MonoBehaviour {


	//RateIt url
	//Copy url from Marketing Data
	public static string rateIt()
	{
		string rateurl = null;

		if(CID_PID.CID == 10003)
		{
			rateurl = "https://play.google.com/store/apps/details?id=com.samplestudio.gravityheroesescape";
		}
		else if(CID_PID.CID == 10004)
		{
			rateurl = "http://www.examplepublisher.example/wap/index.aspx?Cid=" + CID_PID.CID + "&Appid=" + CID_PID.PID;
		}
		else if(CID_PID.CID == 10005)
		{
			rateurl = "http://www.examplepublisher.example/wap/index.aspx?Cid=" + CID_PID.CID + "&Appid=" + CID_PID.PID;
		}

		return rateurl;

	}

	//MoreApps url
	//Copy url from Marketing Data
	public static string moreApps()
	{
		string moreappurl = null;

		if(CID_PID.CID == 10003)
		{
			moreappurl = "https://play.google.com/store/apps/developer?id=Sample+Studio";
		}
		else if(CID_PID.CID == 10004)
		{
			moreappurl = "http://www.examplepublisher.example/wap/index.aspx?Cid=" + CID_PID.CID;
		}
		else if(CID_PID.CID == 10005)
		{
			moreappurl = "http://www.examplepublisher.example/wap/index.aspx?Cid=" + CID_PID.CID;
		}

		return moreappurl;
		
	}
}
