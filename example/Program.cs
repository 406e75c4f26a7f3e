// The start: does the engine's part for the scripts, reading frames and hits from standard input.
using System;
using System.Globalization;
using UnityEngine;

// Stands in for the engine: a "hit <tag>" line sends IsCloseMech a collision with that tag and
// prints IsClose, and any other line sets the static Input, runs Update then OnGUI, and prints the
// cube's rotation x, y, z.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var cube = new GameObject();
var inputTest = new AndoidInputTest { Cube = cube };
var isCloseMech = new IsCloseMech();
inputTest.Start();
string line;
while ((line = Console.ReadLine()) != null)
{
	var fields = line.Split(' ');
	if (fields[0] == "hit")
	{
		isCloseMech.OnCollisionEnter(new Collision { gameObject = new GameObject { tag = fields[1] } });
		Console.WriteLine(isCloseMech.IsClose);
		continue;
	}
	// A frame line needs at least five numbers or the slice throws, and a sixth field names the
	// button held this frame.
	var f = Array.ConvertAll(fields[..5], float.Parse);
	Input.acceleration.x = f[0];
	Input.gyro.attitude = new Quaternion { x = f[1], y = f[2], z = f[3], w = f[4] };
	Input.buttonDown = fields.Length > 5 ? fields[5] : null;
	inputTest.Update();
	inputTest.OnGUI();
	var rotation = cube.transform.rotation;
	Console.WriteLine($"{rotation.x} {rotation.y} {rotation.z}");
}
