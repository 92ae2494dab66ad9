/*
 * Responds to clicks in two steps. The first click swaps the "bookshelf" object's material for
 * "Materials/BG0010" and sets the static number_shelf_flag. Any later click replaces the
 * "Right_Top" object with the "Right_number_shelf" prefab and destroys this object.
 */
using UnityEngine;

public class number_shelf : MonoBehaviour {

	/// <summary>
	/// Because the field is static, an instance created after the swap still starts at the second
	/// step.
	/// </summary>
	public static int number_shelf_flag = 0;
	public Sprite StandbySprite;
	private SpriteRenderer MainSpriteRenderer;
	public Sprite HoldSprite;
	public GameObject obj;
	public GameObject zero;
	public GameObject material;

	// Use this for initialization
	void Start () {
	}

	void OnMouseDown()
	{

		if (number_shelf_flag == 0) {
			GameObject gameObject = GameObject.FindWithTag ("bookshelf");
			Material newMat = Resources.Load ("Materials/BG0010") as Material;
			gameObject.GetComponent<Renderer> ().material = newMat;

			number_shelf_flag = 1;

		} else {
			zero = GameObject.FindWithTag ("Right_Top");

			Instantiate (Resources.Load ("Prefabs/Right_number_shelf"), new Vector3(0, 0, 0), Quaternion.identity);
			Destroy (zero);
			Destroy (this.gameObject);
		}
	}



	// Update is called once per frame
	void Update () {
		
	}
}
