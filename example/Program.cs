// Plays the engine's part: spawns the player and the footsteps object, then runs one frame a word, "State" or "State+Button".
using System;
using System.Collections.Generic;
using StateController.PlayerAnimator;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

var animator = new GameObject("Player(Clone)").AddComponent<Animator>();
var footsteps = new GameObject("Footsteps");
var audio = footsteps.AddComponent<AudioSource>();
footsteps.AddComponent<Ashioto>();
// Start is sent once, before any frame, as the engine does before the first Update.
footsteps.SendMessage("Start");
var behaviours = new Dictionary<string, StateMachineBehaviour> { ["Attack1"] = new Attack(), ["Attack2"] = new Attack2(), ["Attack3"] = new Attack3() };

foreach (var word in args)
{
    // A word such as "Attack1+Fire1" splits into the state "Attack1" and the button "Fire1"; a
    // word without a plus gives one part and presses nothing.
    var parts = word.Split('+');
    animator.Play("Base Layer." + parts[0]);
    // The button is down only while this frame's behaviour and Update run, since it is released
    // right after them.
    if (parts.Length > 1) CrossPlatformInputManager.SetButtonDown(parts[1]);
    if (behaviours.TryGetValue(parts[0], out var behaviour)) behaviour.OnStateUpdate(animator, animator.GetCurrentAnimatorStateInfo(0), 0);
    footsteps.SendMessage("Update");
    if (parts.Length > 1) CrossPlatformInputManager.SetButtonUp(parts[1]);
    Console.WriteLine($"{word}: footsteps {(audio.enabled ? "on" : "off")}, Attack={animator.GetBool("Attack")} Attack2={animator.GetBool("Attack2")} Attack3={animator.GetBool("Attack3")} DontAttack={animator.GetBool("DontAttack")}");
}
