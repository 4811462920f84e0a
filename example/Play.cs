// Does Unity's part: builds the objects, sends one frame's messages, prints the result.
using UnityEngine;
using UnityEngine.InputSystem;

// Expects four numbers in the order move x, move y, look x, look y; fewer than four make the
// indexing below throw.
var input = args.Select(float.Parse).ToArray();
var player = new GameObject();
var cam = new GameObject();
player.AddComponent<playerControler>().cam = cam;
var follower = new GameObject();
follower.AddComponent<cameraControler>().player = player;

// Start goes first, then both inputs, then FixedUpdate and Update; the follower updates last,
// after the player.
player.SendMessage("Start");
player.SendMessage("OnMove", new InputValue(new Vector2(input[0], input[1])));
player.SendMessage("OnLook", new InputValue(new Vector2(input[2], input[3])));
player.SendMessage("FixedUpdate");
player.SendMessage("Update");
follower.SendMessage("Update");
foreach (var o in new[] { player, cam, follower })
    Console.WriteLine($"{o.transform.position} {o.transform.eulerAngles}");
