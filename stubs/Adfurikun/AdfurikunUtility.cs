// Stands in for the wall-ad SDK's utility component (an ad service, not on these machines): a wall
// ad prints a line naming the object that asked for it.
using UnityEngine;

public class AdfurikunUtility : MonoBehaviour
{
	public void showWallAd(GameObject caller)
	{
		Debug.Log("wall ad shows for " + caller.name);
	}
}
