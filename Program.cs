// Plays Unity's part for src/Assets: Start, then a frame a line of keys.
using System.Reflection;
using UnityEngine;
// Builds a player with an animator, a controller and three scripts, and runs their Start. Then,
// for each input line, it sets the held keys, runs Update in the order jump, movement,
// animationboi, and prints position, yaw and the animator's true bools.
var player = new GameObject("player");
var animator = player.AddComponent<Animator>();
var walker = player.AddComponent<movement>();
walker.controller = player.AddComponent<CharacterController>();
walker.cam = new();
MonoBehaviour[] scripts = [player.AddComponent<jump>(), walker, player.AddComponent<animationboi>()];
// Finds only non-public instance methods, so a script without one is skipped.
void Call(string name) { foreach (var script in scripts) if (script.enabled) script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null); }
Call("Start");
while (Console.ReadLine() is string line)
{
	Input.keys = line.Split(' ');
	Call("Update");
	var position = player.transform.position;
	Console.WriteLine($"{position.x:F2} {position.y:F2} {position.z:F2} {player.transform.eulerAngles.y:F0} {string.Join(" ", animator.trueBools)}");
}
