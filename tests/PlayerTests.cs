/*
 * Drives the player's scripts while playing the engine's part: each test builds an animator, sets
 * its state, bools or the Fire1 button, runs frames and checks the animator's bools or whether the
 * footsteps audio is enabled. Fire1 lives in static state shared by every test, so a test pressing
 * it releases it before ending.
 */
using StateController.PlayerAnimator;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

// One class, so that the tests that press Fire1 do not run beside each other.
public class PlayerTests
{
    /// <summary>
    /// Stands in for the engine's per-frame OnStateUpdate call, with the state info of the
    /// animator's current state on layer 0.
    /// </summary>
    private static void Frame(StateMachineBehaviour behaviour, Animator animator) =>
        behaviour.OnStateUpdate(animator, animator.GetCurrentAnimatorStateInfo(0), 0);

    [Fact]
    public void FootstepsPlayInRunOnly()
    {
        var animator = new GameObject("Player(Clone)").AddComponent<Animator>();
        var footsteps = new GameObject("Footsteps");
        var audio = footsteps.AddComponent<AudioSource>();
        footsteps.AddComponent<Ashioto>();
        footsteps.SendMessage("Start");

        // The table expects the audio enabled from Run on, through Idle, until Walk comes again.
        foreach (var (state, on) in new[] { ("Walk", false), ("Run", true), ("Idle", true), ("Walk", false) })
        {
            animator.Play("Base Layer." + state);
            footsteps.SendMessage("Update");
            Assert.Equal(on, audio.enabled);
        }
    }

    [Fact]
    public void Fire1StepsThroughTheCombo()
    {
        var animator = new Animator();
        animator.SetBool("DontAttack", true);
        CrossPlatformInputManager.SetButtonDown("Fire1");

        Frame(new Attack(), animator);
        Assert.True(animator.GetBool("Attack"));
        Frame(new Attack2(), animator);
        Assert.True(animator.GetBool("Attack2"));
        Assert.False(animator.GetBool("DontAttack"));
        Frame(new Attack3(), animator);
        Assert.True(animator.GetBool("Attack3"));
        Assert.False(animator.GetBool("Attack2"));
        Frame(new Attack(), animator);
        Assert.False(animator.GetBool("Attack3"));
        CrossPlatformInputManager.SetButtonUp("Fire1");
    }

    [Fact]
    public void WithoutAPressAttackStandsDownAndAttack2ChangesNothing()
    {
        var animator = new Animator();
        // Attack starts true so that the frame's clearing of it shows, since a bool never set
        // already reads false.
        animator.SetBool("Attack", true);

        Frame(new Attack(), animator);
        Assert.False(animator.GetBool("Attack"));
        Assert.True(animator.GetBool("DontAttack"));
        Frame(new Attack2(), animator);
        Assert.False(animator.GetBool("Attack2"));
        Assert.True(animator.GetBool("DontAttack"));
    }
}
