/*
 * A tap finds the Back_Top wall, sets the static Rack_flag and loads the Back_Rack prefab at the
 * origin, then destroys the old wall and this object.
 */
using UnityEngine;

public class Rack : MonoBehaviour {

	public Sprite StandbySprite;
	SpriteRenderer MainSpriteRenderer;

	public Sprite HoldSprite;
	public static int Rack_flag = 0;
	public GameObject zero;

	void Start()
	{
	}

	void OnMouseDown()
	{
		zero = GameObject.FindWithTag("Back_Top");
		Rack_flag=1;
		Instantiate(Resources.Load("Prefabs/Back_Rack"),
		            new Vector3(0f, 0f, 0f), Quaternion.identity);
		Destroy (zero);
		Destroy (this.gameObject);
    }

	void Update()
	{
	}
}
