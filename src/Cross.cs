/*
 * Moves a pressable object between fixed parking coordinates (-194, -105), far outside the MoveIn
 * range, and a random spot with x from -2.25 to 2.32 and y from -4.17 to 4. Other scripts drive it
 * through the static flags. A press plays two sounds, shows crack, parks the object and starts two
 * 8-second coroutines that hide crack and bring the object back.
 */
using System.Collections;
using UnityEngine;
 
public class Cross : MonoBehaviour {
		
	public static bool crossOn;
	private float postionX;
	private float postionY;
	public static bool crossVisable;
	public static bool ResetCross;
	public GameObject crack;

	public void pressed() {
		Musicman.PlaySound("breaksound");
		Musicman.PlaySound("damn");
        crack.SetActive (true);
		MoveAway ();
		StartCoroutine ("Comeback");
		StartCoroutine ("vanish");
	}

	void MoveAway(){
		postionX= -194f;
		postionY= -105f;
		Vector2 position = new Vector2(postionX,postionY);
		gameObject.transform.position = position;
	}

	void MoveIn(){
		postionX =Random.Range(-2.25f, 2.32f);
		postionY =Random.Range(4f, -4.17f);
		Vector2 position = new Vector2(postionX,postionY);
		gameObject.transform.position = position;
	}
		
	void Update () {

		if (crossVisable == true) {
			MoveIn ();
			crossVisable = false;
		}
		// While ResetCross stays true the object is re-parked every frame, which also undoes a
		// MoveIn made earlier in the same Update.
		if (ResetCross == true) {
			MoveAway ();

		}
		if (BlockBehaviour.Counter == 0) {
			crossVisable = false;
		}
	}
	IEnumerator Comeback() {
		yield return new WaitForSeconds(8f);
		MoveIn ();
	}
	IEnumerator vanish(){
		yield return new WaitForSeconds(8f);
        crack.SetActive (false);
		crossVisable = false;
		MoveAway ();
		// Because vanish restarts Comeback, a second MoveIn follows 8 s after vanish ends, 16 s
		// after the press.
		StartCoroutine ("Comeback");
	}
}
