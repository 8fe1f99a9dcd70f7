// The start: the engine's part; a frame of 0.25 s an input line.
using System;
using Rewired;
using UnityEngine;
using UnityEngine.UI;

// With level names, the level select; else a level.
foreach (string level in args) {
	GameObject label = new GameObject(level + " label");
	label.AddComponent<Text>();
	label.AddComponent<NameAfterTransform>().trans = new GameObject(level).AddComponent<LoadLevel>().transform;
}
if (args.Length > 0)
	new GameObject("Quit").AddComponent<CloseAppWithEsc>();
else
	new GameObject("Back").AddComponent<BackWithEsc>();

ScreenTransition transition = new GameObject("Transition").AddComponent<ScreenTransition>();
transition.FadeIn();
Transform joint = new GameObject("Joint").transform;
Stick_Movement stick = new GameObject("Stick").AddComponent<Stick_Movement>();
stick.JointAttached = joint;

// Words are actions held; a level clicks its button, N fades out to scene N.
string line;
while ((line = Console.ReadLine()) != null) {
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	ReInput.players.SystemPlayer.Press(words);
	foreach (string word in words) {
		GameObject.Find(word)?.GetComponent<LoadLevel>()?.Load();
		if (int.TryParse(word, out int scene))
			transition.FadeOut(scene);
	}
	joint.position.x += 1;
	GameObject.Step(0.25f);
	Console.WriteLine("stick " + stick.transform.position.x);
}
