/*
 * Drives the first attack step: on each frame in its state, a Fire1 press sets Attack and clears
 * Attack3. Any other frame clears Attack and sets DontAttack.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

namespace StateController.PlayerAnimator
{
    public class Attack : StateMachineBehaviour {
         override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            // GetButtonDown is true only on the press frame, so the else branch runs on most
            // frames and clears Attack again.
            if (CrossPlatformInputManager.GetButtonDown("Fire1"))
            {
                animator.SetBool("Attack", true);
                animator.SetBool("Attack3", false);
            }
            else
            {
                animator.SetBool("Attack", false);
                animator.SetBool("DontAttack", true); 

            }
        }
    }
}
