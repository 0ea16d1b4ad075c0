// Plays the engine's part: builds in code the scene that the editor would hold, sends Start once,
// then for each line of standard input holds the keys named by its letters, runs one fixed step and
// one frame, and prints where the ball, camera and bars stand.
using System;
using UnityEngine;

public static class Scene
{
	public static void Main()
	{
		GameObject ball = new GameObject(), camera = new GameObject(), bar = new GameObject(), spinner = new GameObject();
		Rigidbody rb = ball.AddComponent<Rigidbody>();
		ball.AddComponent<Player_Movement>().rb = rb;
		Camera_Follow follow = camera.AddComponent<Camera_Follow>();
		follow.player = rb.transform;
		Transform moving = bar.AddComponent<movingBar_Movement>().transform;
		moving.position = new Vector3(0, 0, 50);
		Transform spin = spinner.AddComponent<spinningBar_Movement>().transform;
		GameObject[] all = { ball, camera, bar, spinner };

		foreach (GameObject o in all) o.SendMessage("Start");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Input.held.Clear();
			foreach (char key in line) Input.held.Add(key.ToString());
			foreach (GameObject o in all) o.SendMessage("FixedUpdate");
			rb.transform.position += rb.velocity * Time.deltaTime;	// the engine's physics step
			foreach (GameObject o in all) o.SendMessage("Update");
			Console.WriteLine($"ball {rb.transform.position} camera {follow.transform.position} bar {moving.position} spinner {spin.eulerAngles}");
		}
	}
}
