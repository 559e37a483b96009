/*
 * Steps the camera once per input line (deltaTime, then optional target x y z) and prints its
 * position, rotation and rigidbody flag; the arguments rough and rigidbody change the setup.
 */
using System;
using UnityEngine;
var camera = new SmoothLookAtDistance { smooth = !args.Contains("rough") };
if (args.Contains("rigidbody")) camera.rigidbody = new Rigidbody();
camera.Start();
for (string line; (line = Console.ReadLine()) != null;)
{
    var a = Array.ConvertAll(line.Split(), float.Parse);
    Time.deltaTime = a[0];
    camera.target = a.Length > 3 ? new Transform { position = new Vector3(a[1], a[2], a[3]) } : null;
    camera.LateUpdate();
    var p = camera.transform.position;
    Console.WriteLine($"{p.x} {p.y} {p.z} {camera.transform.rotation.q} {camera.rigidbody?.freezeRotation}");
}
