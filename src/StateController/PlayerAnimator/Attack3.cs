/*
 * While its state runs, a Fire1 press sets Attack3 and clears Attack2.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;


namespace StateController.PlayerAnimator
{
    public class Attack3 : StateMachineBehaviour {

         override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            if (CrossPlatformInputManager.GetButtonDown("Fire1"))
            {
                animator.SetBool("Attack3", true);
                animator.SetBool("Attack2", false);
            }

        }
    }
}
