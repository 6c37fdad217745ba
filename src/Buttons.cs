/*
 * One script serves several buttons, each acting according to its GameObject name: "Shop2",
 * "Exchange2" or "Settings". Pressing shrinks the button by 0.5 on x and y and releasing restores
 * it; a full click plays sounds and opens the matching canvas. An object with any other name
 * ignores all three events.
 */
using UnityEngine;

public class Buttons : MonoBehaviour {


public Canvas canvasEx;
public Canvas canvasShop;
public Canvas canvasSet;
public AudioSource click;
public AudioSource shop;
public AudioSource buy;
	public AudioSource music;
/// <summary>
/// Every entry is activated when the shop opens.
/// </summary>
public GameObject[] cards = new GameObject[4];


void OnMouseDown () {
	switch (gameObject.name) {
		case "Shop2":
			transform.localScale = new Vector3 
			(transform.localScale.x - 0.5f, transform.localScale.y - 0.5f, transform.localScale.z);
			break;

		case "Exchange2":
			transform.localScale = new Vector3 
				(transform.localScale.x - 0.5f, transform.localScale.y - 0.5f, transform.localScale.z);
			break;

		case "Settings":
			transform.localScale = new Vector3 
			(transform.localScale.x - 0.5f, transform.localScale.y - 0.5f, transform.localScale.z);
			break;
		}
}
void OnMouseUp () {
	switch (gameObject.name) {
		case "Shop2":
			transform.localScale = new Vector3 
			(transform.localScale.x + 0.5f, transform.localScale.y + 0.5f, transform.localScale.z);
			break;

		case "Exchange2":
			transform.localScale = new Vector3 
				(transform.localScale.x + 0.5f, transform.localScale.y + 0.5f, transform.localScale.z);
			break;

		case "Settings":
			transform.localScale = new Vector3 
			(transform.localScale.x + 0.5f, transform.localScale.y + 0.5f, transform.localScale.z);
			break;
		}
}

void OnMouseUpAsButton () {
		switch (gameObject.name) {
		case "Shop2":

     click.Play();
	 for (int i = 0; i < cards.Length; i++) {
      cards[i].gameObject.SetActive(true);
    }
    canvasShop.gameObject.SetActive (true);
			break;

		case "Exchange2":

			music.Stop();
			click.Play();
	// The shop sound is skipped when "isMuted" is 1, but click and buy still play.
	if (PlayerPrefs.GetFloat("isMuted") != 1)
	{shop.Play();
	}
			 buy.Play();

			canvasEx.gameObject.SetActive (true);
			break;

		case "Settings":

      click.Play();
			canvasSet.gameObject.SetActive (true);
			break;
		}
	

}

}
