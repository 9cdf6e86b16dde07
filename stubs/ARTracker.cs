// Stand-in for the AR tracking device and its SDK, which are not rebuilt: the component beside
// DefaultTracking that receives its messages. It keeps whether AR is on and whether it is scanning
// for a user target, reports each call, and answers GetFrameQuality by sending ReturnQuality with
// the quality of the current camera frame, which the host sets.
using UnityEngine;

public class ARTracker : MonoBehaviour {
	public bool arEnabled = true;
	public bool scanning;
	public int frameQuality;

	public void DisableAR(bool value) {
		arEnabled = false;
		Tell("DisableAR(" + value + ")");
	}

	public void EnableAR(bool value) {
		arEnabled = true;
		Tell("EnableAR(" + value + ")");
	}

	public void UT_StartScanning() {
		scanning = true;
		Tell("UT_StartScanning");
	}

	public void UT_StopScanning() {
		scanning = false;
		Tell("UT_StopScanning");
	}

	public void UT_BuildTarget() {
		Tell("UT_BuildTarget");
	}

	public void GetFrameQuality() {
		Tell("GetFrameQuality, frame quality " + frameQuality);
		SendMessage("ReturnQuality", frameQuality);
	}

	void Tell(string call) {
		Engine.Report("AR tracker: " + call + "; AR " + (arEnabled ? "on" : "off") + (scanning ? ", scanning" : ""));
	}
}
