/*
 * Each frame, runs both wheel Animators only while the Player Animator's speed parameter is at
 * least 0.2, and stops them otherwise. Start disables them first.
 */
using UnityEngine;

public class wheelAnimation : MonoBehaviour
{
    public Animator LeftWheelAnimator;
    public Animator RightWheelAnimator;
    float Speed;
    public Animator Player;
    void Start()
    {
        LeftWheelAnimator.enabled = false;
        RightWheelAnimator.enabled = false;
    }

    void Update()
    {
        Speed = Player.GetFloat("speed");
        if (Speed >= 0.2f)
        {
            LeftWheelAnimator.enabled = true;
            RightWheelAnimator.enabled = true;
        }
        else
        {
            LeftWheelAnimator.enabled = false;
            RightWheelAnimator.enabled = false;
        }
    }
}
