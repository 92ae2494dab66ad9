/*
 * A tap sets the static Rack_fish_flag and swaps the Back_Top wall for the Back_Rack_fish prefab
 * at the origin, then destroys the old wall and this object.
 */
using UnityEngine;

public class Rack_fish : MonoBehaviour {

	public Sprite StandbySprite;
	SpriteRenderer MainSpriteRenderer;

	public Sprite HoldSprite;
	public static int Rack_fish_flag = 0;
	public GameObject zero;

	void Start()
	{
	}

	void OnMouseDown()
	{
		zero = GameObject.FindWithTag("Back_Top");
		Rack_fish_flag=1;
		Instantiate(Resources.Load("Prefabs/Back_Rack_fish"),
		            new Vector3(0f, 0f, 0f), Quaternion.identity);
		Destroy (zero);
		Destroy (this.gameObject);
    }

	void Update()
	{
	}
}
