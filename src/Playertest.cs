/*
 * Moves this object one step per click on four UI buttons, and gains 100 points for each trigger
 * entered on an object tagged "123", deactivating it. A win message appears once the score reaches
 * 4000. Start wires the button listeners and hides the game-over text, so it runs before any click
 * or pickup.
 */
using UnityEngine;
using UnityEngine.UI;

public class Playertest : MonoBehaviour {

	public int score;
	public GUIText scoreText;
	public GUIText gameOverText;
	private Rigidbody player;
	public float speed;

	public Button up1;
	public Button down;
	public Button left;
	public Button right;

	// Use this for initialization
	void Start () {
		scoreText.text = "分數:" + score;
		gameOverText.enabled = false;
		player = GetComponent<Rigidbody>();

		up1.GetComponent<Button>().onClick.AddListener(UpOnClick);
		left.GetComponent<Button>().onClick.AddListener(LeftOnClick);
		down.GetComponent<Button>().onClick.AddListener(DownOnClick);
		right.GetComponent<Button>().onClick.AddListener(RightOnClick);

	}
	void UpOnClick() {
		// Each click moves once, in local space, by speed times the current frame's delta time.
		transform.Translate (Vector3.down * speed * Time.deltaTime);
	}
	void LeftOnClick() {
		transform.Translate (Vector3.left * speed * Time.deltaTime);
	}
	void DownOnClick() {
		transform.Translate (Vector3.up * speed * Time.deltaTime);
	}
	void RightOnClick() {
		transform.Translate (Vector3.right * speed * Time.deltaTime);
	}

	// Update is called once per frame
	void Update () {
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		
		if (Input.GetMouseButton(0) && Physics.Raycast(ray, out hit))
		{
			// Draws a red editor-only line for 0.1 seconds while the left mouse button is held
			// over a collider.
			Debug.DrawLine(Camera.main.transform.position, hit.transform.position, Color.red, 0.1f, true);
		}
	}

	void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag("123")) {

			other.gameObject.SetActive (false);

			score = score + 100;
			scoreText.text = "分數:" + score;
			// From a starting score of 0, the fortieth pickup reaches 4000.
			if (score >= 4000) {
				gameOverText.enabled = true;
				gameOverText.text = "You win!";
			}
		}
	}
}
