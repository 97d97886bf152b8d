/*
 * Moves this object one step along local -Y each time the assigned button is clicked, after Start
 * adds the listener.
 */
using UnityEngine;
using UnityEngine.UI;

public class Uptest : MonoBehaviour {
	

	public Button up1;
	public float speed;
	// Use this for initialization
	private void Start () {
		
		Button btn = up1.GetComponent<Button>();
		btn.onClick.AddListener(TaskOnClick);

	}
	
	void TaskOnClick(){
		transform.Translate (Vector3.down * speed * Time.deltaTime);
	}
}
