/*
 * Switches this object's AudioSource on while the spawned player's Animator is in its Run state,
 * and off in eleven other named states. Start looks up the player's Animator once. Update reads
 * that Animator's layer 0 state each frame and checks its hash against each of the twelve name
 * constants. A state that matches none of them leaves the AudioSource as it was.
 */
using UnityEngine;

public class Ashioto : MonoBehaviour {
    private Animator animator;

    /// <summary>
    /// Each name carries the "Base Layer." prefix, so it only matches if nameHash is built from
    /// that layer-qualified path.
    /// </summary>
    private const string ATTACK1_ANIMATION = "Base Layer.Attack1";
    private const string ATTACK2_ANIMATION = "Base Layer.Attack2";
    private const string ATTACK3_ANIMATION = "Base Layer.Attack3";
    private const string ROLLING_ANIMATION = "Base Layer.Rolling";
    private const string WAIT_ANIMATION = "Base Layer.Wait";
    private const string RUN_ANIMATION = "Base Layer.Run";
    private const string WALK_ANIMATION = "Base Layer.Walk";
    private const string JUMP_ANIMATION = "Base Layer.Jump";
    private const string JUMP2_ANIMATION = "Base Layer.Jump2";
    private const string ONLAND_ANIMATION = "Base Layer.OnLand";
    private const string SWIM_ANIMATION = "Base Layer.Swim";
    private const string BIGJUMP_ANIMATION = "Base Layer.BigJump";
    // Use this for initialization
    void Start () {
        // GameObject.Find matches the exact name of an active object, so the spawned
        // "Player(Clone)" must already exist when Start runs. Otherwise animator is never set, and
        // Update has nothing to read.
        animator = GameObject.Find("Player(Clone)").GetComponent<Animator>();
    }
	
	// Update is called once per frame
	void Update () {
    // Layer 0 is the base layer, the one the constants name.
    AnimatorStateInfo state = animator.GetCurrentAnimatorStateInfo(0);

    // StringToHash runs again for each check on every frame. At most one check can match, since
    // the state has a single hash.
    if (state.nameHash == Animator.StringToHash(ATTACK1_ANIMATION)){
        GetComponent<AudioSource>().enabled = false;
    }
    if (state.nameHash == Animator.StringToHash(ATTACK2_ANIMATION)){
        GetComponent<AudioSource>().enabled = false;
    }
    if (state.nameHash == Animator.StringToHash(ATTACK3_ANIMATION)){
        GetComponent<AudioSource>().enabled = false;
    }
    if (state.nameHash == Animator.StringToHash(ROLLING_ANIMATION)) {
        GetComponent<AudioSource>().enabled = false;
    }
    if (state.nameHash == Animator.StringToHash(WAIT_ANIMATION)){
        GetComponent<AudioSource>().enabled = false;
    }
    // Run is the only state that enables the sound.
    if (state.nameHash == Animator.StringToHash(RUN_ANIMATION)) {
        GetComponent<AudioSource>().enabled = true;
    }
    if (state.nameHash == Animator.StringToHash(WALK_ANIMATION)) {
        GetComponent<AudioSource>().enabled = false;
    }
    if (state.nameHash == Animator.StringToHash(JUMP_ANIMATION)) {
        GetComponent<AudioSource>().enabled = false;
    }
    if (state.nameHash == Animator.StringToHash(JUMP2_ANIMATION)) {
        GetComponent<AudioSource>().enabled = false;
    }
    if (state.nameHash == Animator.StringToHash(ONLAND_ANIMATION)) {
        GetComponent<AudioSource>().enabled = false;
    }
    if (state.nameHash == Animator.StringToHash(SWIM_ANIMATION)) {
        GetComponent<AudioSource>().enabled = false;
    }
    if (state.nameHash == Animator.StringToHash(BIGJUMP_ANIMATION)) {
        GetComponent<AudioSource>().enabled = false;
    }
}
}
