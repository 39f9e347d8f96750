/*
 * While its state runs, a Fire1 press sets Attack2 and clears the DontAttack flag that Attack
 * sets.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;


namespace StateController.PlayerAnimator
{
    public class Attack2 : StateMachineBehaviour {

         override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            if (CrossPlatformInputManager.GetButtonDown("Fire1"))
            {
                animator.SetBool("Attack2", true);
                animator.SetBool("DontAttack", false);
            }
            
        }
    }
}
