/*
 * Records the tracking state and notifies the assigned BlendCamera when tracking is found or lost.
 * AR and user-target commands are forwarded by string SendMessage to components on the same
 * GameObject. Quality reported back through ReturnQuality is stored in userQuality.
 */
using UnityEngine;

public class DefaultTracking : MonoBehaviour {
	
	public BlendCamera blendCamera;
	
	public bool tracking;
	public bool isUserTarget = false;
	/// <summary>
	/// Stays -1 until a component calls ReturnQuality.
	/// </summary>
	public int userQuality = -1;
	
	public void TrackingFound(bool t) {
		tracking = t;
		blendCamera.TrackingFound();
	}
	
	public void TrackingLost(bool t) {
		tracking = t;
		blendCamera.TrackingLost() ;
	}
	
	public void SwitchAROff()
	{
		SendMessage( "DisableAR", true );
	}
	
	
	public void SwitchAROn()
	{
		SendMessage( "EnableAR", true );
	}
	
	public void StartUserTracking()
	{
		SendMessage( "UT_StartScanning");
	}
	
	public void StopUserTracking()
	{
		SendMessage( "UT_StopScanning");
	}
	
	public void BuildUserTracking()
	{
		SendMessage( "UT_BuildTarget");
	}
	
	public void GetUserTrackingQuality()
	{
		SendMessage( "GetFrameQuality");
	}
	
	public void ReturnQuality( int quality ) 
	{
		userQuality = quality;
	}
}
