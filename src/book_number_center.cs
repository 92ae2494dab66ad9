using UnityEngine;

public class book_number_center : MonoBehaviour {

	public static string stTarget;

	void Start () {
		stTarget = string.Empty;
	}

	void OnMouseDown (){
		SoundManager.Instance.PlaySE (7);
		transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);
		// Empty means nothing typed since the last check; an entry too long for an int counts as wrong.
		if (stTarget != string.Empty) {
			int.TryParse (stTarget, out int code);
			Debug.Log (stTarget);
			if (code == 513820) {
				FlagManager.Instance.flags [9] = true;
				FindObjectOfType<FlagManager> ().Save ();
				SoundManager.Instance.PlaySE (11);
				Debug.Log("success");
			}
			// Cleared after every attempt, right or wrong, so the next check starts fresh.
			stTarget = string.Empty;
		}
	}
	void OnMouseUp (){
		transform.localScale = new Vector3 (1.2f, 1.2f, 1.2f);
	}
}
