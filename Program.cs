// Example: does Unity's part, wiring the scene, starting both scripts and running 12 s.
using UnityEngine;

var intro = new GameObject("Intro");
// The tests expect the explosion to be logged as played by Intro, so the AudioSource sits on this
// object.
intro.AddComponent<AudioSource>();
var sequence = intro.AddComponent<CameraSequence>();
sequence.firstcamera = new("firstcamera");
sequence.secondcamera = new("secondcamera");
sequence.thirdcamera = new("thirdcamera");
sequence.storycamera = new("storycamera");
sequence.playercamera = new("playercamera");
sequence.Explosion_Sound = new AudioClip { name = "Explosion_Sound" };
var drop = new GameObject("Drop").AddComponent<switchingcamera>();
drop.Marine1 = new("Marine1");
drop.Marine2 = new("Marine2");
drop.Marine3 = new("Marine3");
// Each marine gets a Rigidbody, and the tests expect each one to be pushed down at 0 s.
foreach (var marine in new[] { drop.Marine1, drop.Marine2, drop.Marine3 })
    marine.AddComponent<Rigidbody>();
drop.parachute1 = new("parachute1");
drop.parachute2 = new("parachute2");
drop.parachute3 = new("parachute3");
// Start is called here instead of by the engine, so both scripts start at time 0.
sequence.Start();
drop.Start();
// Advance runs the queued calls in due order, and twelve seconds reaches the last expected event,
// parachute3 at 11 s.
Time.Advance(12);
