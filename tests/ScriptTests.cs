// Tests of the scripts' jobs.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks AndoidInputTest by setting the static Input fields for one frame and reading the cube's
/// rotation after Update, and checks that only a collision tagged Tavuk turns IsClose on. xUnit
/// builds a new instance for each test, so each test starts with a fresh AndoidInputTest.
/// </summary>
public class ScriptTests
{
	readonly AndoidInputTest inputTest = new AndoidInputTest { Cube = new GameObject() };

	Quaternion Frame(float ax, float gx, float gy, float gz, string button)
	{
		Input.acceleration.x = ax;
		Input.gyro.attitude = new Quaternion { x = gx, y = gy, z = gz, w = 1 };
		Input.buttonDown = button;
		inputTest.Update();
		return inputTest.Cube.transform.rotation;
	}

	[Fact]
	public void CubeFollowsTilt()
	{
		var rotation = Frame(0.5f, 0.25f, 0.125f, 0.375f, null);
		Assert.Equal((-0.5f, -0.25f, 0.5f), (rotation.x, rotation.y, rotation.z));
	}

	[Fact]
	public void Fire1StoresTheZeroThatLaterFramesAreOffsetBy()
	{
		// Fire1 is held only on this first frame, so the second frame's rotation is measured
		// against the values stored here.
		Frame(0.5f, 0.25f, 0.125f, 0.375f, "Fire1");
		var rotation = Frame(0.25f, 0.5f, 0.75f, 0.5f, null);
		Assert.Equal((0.25f, -1.625f, 0.625f), (rotation.x, rotation.y, rotation.z));
	}

	[Fact]
	public void OnGUIDrawsTheAttitude()
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Frame(0, 0.25f, 0.5f, 0.75f, null);
		var screen = new StringWriter();
		// The stub's GUILayout.Label writes to the console, so this captures OnGUI's output,
		// including the w of 1 that Frame sets.
		Console.SetOut(screen);
		inputTest.OnGUI();
		Assert.Equal("0.25\n0.5\n0.75\n1\n", screen.ToString());
	}

	[Fact]
	public void IsCloseOnlyOnATavuk()
	{
		var isCloseMech = new IsCloseMech();
		isCloseMech.OnCollisionEnter(new Collision { gameObject = new GameObject { tag = "Player" } });
		Assert.False(isCloseMech.IsClose);
		isCloseMech.OnCollisionEnter(new Collision { gameObject = new GameObject { tag = "Tavuk" } });
		Assert.True(isCloseMech.IsClose);
	}
}
