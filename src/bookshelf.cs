/*
 * On click, replaces the object tagged Right_Top with a Right_bookshelf prefab spawned at the
 * origin, sets the static bookshelf_flag to 1, then destroys itself.
 */
using UnityEngine;

public class bookshelf : MonoBehaviour {
	public Sprite StandbySprite;
	private SpriteRenderer MainSpriteRenderer;
	public Sprite HoldSprite;
	public GameObject zero;
	public static int bookshelf_flag = 0;

	void Start () {

	}
	void OnMouseDown (){
		zero = GameObject.FindWithTag ("Right_Top");
		bookshelf_flag = 1;
		Instantiate(Resources.Load ("Prefabs/Right_bookshelf"), new Vector3(0, 0, 0), Quaternion.identity);
		Destroy(zero);
		Destroy(gameObject);
	}
	void Update () {	
	}
}
