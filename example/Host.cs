// Plays the Unity editor's part.
using UnityEngine;
using UnityEngine.UI;

Time.deltaTime = 0.1f;
Camera.main = New<Camera>();
var player = New<Playertest>();
player.speed = 10;
player.scoreText = New<GUIText>();
player.gameOverText = New<GUIText>();
player.up1 = New<Button>();
player.down = New<Button>();
player.left = New<Button>();
player.right = New<Button>();
var box = New<Uptest>();
box.speed = 10;
box.up1 = player.up1;
// Forty pickups tagged "123" sit one unit apart along x, from 1 to 40, and each has a Collider so
// that OverlapSphere can find it.
for (int i = 1; i <= 40; i++) {
	var pickup = new GameObject("123");
	pickup.transform.position = new(i, 0, 0);
	pickup.AddComponent<Rotator>();
	pickup.AddComponent<Collider>();
}
foreach (var g in GameObject.all) g.SendMessage("Start");
// Each argument is one frame: "mouse x y" holds the left button at that point, and the name of a
// Playertest button field, such as "up1", clicks that button.
foreach (var arg in args) {
	var words = arg.Split(' ');
	Input.leftButtonHeld = words[0] == "mouse";
	if (Input.leftButtonHeld) Input.mousePosition = new(float.Parse(words[1]), float.Parse(words[2]), 0);
	(typeof(Playertest).GetField(arg)?.GetValue(player) as Button)?.onClick.Invoke();
	foreach (var g in GameObject.all) if (g.activeSelf) g.SendMessage("Update");
	// Only colliders on active objects within one unit of the player in x and y reach its
	// OnTriggerEnter.
	foreach (var c in Physics.OverlapSphere(player.transform.position, 1)) player.gameObject.SendMessage("OnTriggerEnter", c);
	var over = player.gameOverText;
	System.Console.WriteLine($"player {player.transform.position} box {box.transform.position} pickup {GameObject.all[^1].transform.eulerAngles} {player.scoreText.text}{(over.enabled ? " " + over.text : "")}");
}

static T New<T>() where T : Component, new() => new GameObject().AddComponent<T>();
