// Stands in for the Unity player: builds the scenes, plays a second a line of input.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using static UnityEngine.Object;

public static class Play
{
    public static void Main()
    {
        // LoadScene calls this delegate to create the scene's objects, so it has to be set before
        // the first load.
        SceneManager.buildScene = Build;
        SceneManager.LoadScene("Menu");
        // Each line plays one second of game time, 50 frames of 0.02 s, until input runs out or
        // Application.Quit is called.
        for (string line; !Application.quitting && (line = Console.ReadLine()) != null;)
        {
            var words = line.Split(' ');
            // Two words set an axis that holds until a later line changes it; one word calls that
            // method on every component and counts as a button release for the first frame only.
            if (words.Length > 1)
                Input.axes[words[0]] = float.Parse(words[1]);
            else
                Send(Input.released = line);
            for (int frame = 0; frame < 50; frame++, Input.released = null)
                Frame();
            var player = FindObjectOfType<Player_>();
            var manager = FindObjectOfType<GameManager>();
            Console.WriteLine(SceneManager.GetActiveScene().name + (player == null ? "" : $" ball {player.transform.position} camera {FindObjectOfType<Cam_Movement>().transform.position} timeScale {Time.timeScale} pause {manager.pauseUi.activeSelf} complete {manager.completeLevelUi.activeSelf}"));
        }
    }

    static void Build(string scene)
    {
        new GameObject().AddComponent<MainMenu>();
        if (!scene.EndsWith("Maze"))
            return;
        var ball = new GameObject();
        var player = ball.AddComponent<Player_>();
        player.rb = ball.AddComponent<Rigidbody>();
        player.speed = 10;
        var camera = new GameObject();
        camera.transform.position = new Vector3(0, 10, -5);
        camera.AddComponent<Cam_Movement>().player = ball.transform;
        var manager = new GameObject().AddComponent<GameManager>();
        foreach (var ui in new[] { manager.completeLevelUi = new(), manager.pauseUi = new() })
            ui.SetActive(false);
        new GameObject().AddComponent<End_Trigger>().gameManager = manager;
    }

    // The floor holds the ball while |x| <= 5; the end zone starts at z = 4.
    static void Frame()
    {
        // Nothing moves while paused (time scale 0) or in scenes built without a ball.
        if (FindObjectOfType<Player_>()?.rb is Rigidbody ball && Time.timeScale > 0)
        {
            float z = ball.position.z;
            if (Math.Abs(ball.position.x) > 5)
                ball.velocity.y -= 9.81f * Time.fixedDeltaTime;
            Send("FixedUpdate");
            // Comparing z before and after the physics step fires the end trigger once, on the
            // frame the ball crosses z = 4, not on every frame it stays past it.
            if (z < 4 && ball.position.z >= 4)
                FindObjectOfType<End_Trigger>().SendMessage("OnTriggerEnter");
        }
        Send("LateUpdate");
        Time.time += Time.fixedDeltaTime * Time.timeScale;
        // FindAll copies the due calls; Remove fails for calls already cleared by a scene load in
        // an earlier call, so those are skipped.
        foreach (var invoke in MonoBehaviour.invokes.FindAll(queued => queued.time <= Time.time))
            if (MonoBehaviour.invokes.Remove(invoke))
                invoke.script.SendMessage(invoke.method);
    }
}
