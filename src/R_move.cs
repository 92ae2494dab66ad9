/*
 * Turns the room view by one face per tap. Each tap raises the shared static Stage and starts
 * Move. After a short wait, Move finds the four wall objects by tag, destroys one and loads the
 * next wall prefab from Resources, chosen by the stage modulo 4.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class R_move : MonoBehaviour
{
	public Sprite StandbySprite;
	SpriteRenderer MainSpriteRenderer;
	public Sprite HoldSprite;
	/// <summary>
	/// Starts at 10000, a multiple of 4, so the first tap gives 10001 % 4 = 1. Move then folds
	/// Stage back into 0–3, so later taps count 2, 3, 4→0.
	/// </summary>
	public static int Stage = 10000;
	private int mflag = 1;
	public GameObject zero;
	public GameObject one;
	public GameObject two;
	public GameObject three;

	void Start()
	{
		zero = GameObject.FindWithTag("Front_Top");
		one = GameObject.FindWithTag("Right_Top");
		two = GameObject.FindWithTag("Back_Top");
		three = GameObject.FindWithTag("Left_Top");
		MainSpriteRenderer = this.gameObject.GetComponent<SpriteRenderer>();
	}

	//マウスを押した時
	void OnMouseDown()
	{
		Stage = Stage+1;//左に回転
		StartCoroutine("Move");
		if (mflag == 1) {
			mflag=0;
		} else {
			mflag=1;
		}
	}
	void Update()
	{
	}
	private IEnumerator Move()
	{
		// Each tap's turn keeps its own stage, and the walls are looked up after the wait, so a
		// second tap during it turns on from the wall the first one shows.
		int stage = Stage%4;
		yield return new WaitForSeconds(0.05f);

		//回転前の面情報をそのまま使うと、連続回転ができなくなるので、各スクリプトごとではなくここに書くことにした
		zero = GameObject.FindWithTag("Front_Top");
		one = GameObject.FindWithTag("Right_Top");
		two = GameObject.FindWithTag("Back_Top");
		three = GameObject.FindWithTag("Left_Top");

		Stage = Stage%4;
		// Each case swaps one wall for the next: 1 destroys Front_Top and loads Right_Top, 2
		// Right→Back, 3 Back→Left, 0 Left→Front.
		switch(stage)
		{
			case 0:
				Destroy (three);
				Instantiate(Resources.Load("Prefabs/Front_Top"),
				            new Vector3(0f, 0f, 0f), Quaternion.identity);
				break;
			case 1:
				Destroy (zero);
				Instantiate(Resources.Load("Prefabs/Right_Top"),
				            new Vector3(0f, 0f, 0f), Quaternion.identity);
				break;
			case 2:
				Destroy (one);
				Instantiate(Resources.Load("Prefabs/Back_Top"),
				            new Vector3(0f, 0f, 0f), Quaternion.identity);
				break;
			case 3:
				Destroy (two);
				Instantiate(Resources.Load("Prefabs/Left_Top"),
				            new Vector3(0f, 0f, 0f), Quaternion.identity);
				break;
			}
		}
	}
