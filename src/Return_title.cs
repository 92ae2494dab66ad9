/*
 * A tap makes sure a FadeManager exists, spawning the assigned prefab if not, then fades to
 * NextSceneName over one second.
 */
using UnityEngine;

public class Return_title : MonoBehaviour {

	public GameObject fadeManager;
	public string NextSceneName = string.Empty;

	// Use this for initialization
	void Start () {

	}

	void OnMouseDown()
	{
		if (SingletonMonoBehaviour<FadeManager>.Instance == null) {
			Instantiate (fadeManager);
		}
		FadeManager.Instance.LoadLevel(NextSceneName, 1.0f);

	}

}
