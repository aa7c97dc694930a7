using UnityEngine;

// Plays the engine's part: one scene, 15 s at 60 frames a second, a click at each argument's second.
var prefab = new GameObject(new Animator(), new AudioSource(), new Rigidbody2D(), new BubbleController());
var spawnPoint = new BubbleSpawnPointController { BubblePrefab = prefab, DelayLower = 1, DelayUpper = 3 };
new GameObject(spawnPoint);

var clicks = args.Select(float.Parse).ToList();
for (var frame = 1; frame <= 900; frame++)
{
    Time.time = frame / 60f;
    var count = GameObject.Instantiated.Count;
    spawnPoint.Update();

    // Starts each new bubble before its first frame.
    foreach (var bubble in GameObject.Instantiated.Skip(count))
    {
        bubble.GetComponent<BubbleController>().Start();
    }

    for (var due = clicks.RemoveAll(click => click <= Time.time); due > 0; due--)
    {
        GameObject.Instantiated.LastOrDefault()?.GetComponent<BubbleController>().OnMouseDown();
    }
}
