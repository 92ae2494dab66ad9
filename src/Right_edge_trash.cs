/*
 * A tap plays sound 14 and swaps the Right_Top wall for the Right_edge prefab at the origin, then
 * destroys the old wall and this object.
 */
using UnityEngine;

public class Right_edge_trash : MonoBehaviour {

	public Sprite StandbySprite;
	SpriteRenderer MainSpriteRenderer;

	public Sprite HoldSprite;
	public GameObject zero;

	void Start()
	{
	}

	void OnMouseDown()
	{
	SoundManager.Instance.PlaySE(14);
		zero = GameObject.FindWithTag("Right_Top");
		Instantiate(Resources.Load("Prefabs/Right_edge"), 
			new Vector3(0f, 0f, 0f), Quaternion.identity);
		Destroy (zero);
		Destroy (this.gameObject);
    }

	void Update()
	{
	}
}
