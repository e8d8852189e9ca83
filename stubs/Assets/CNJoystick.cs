// Stand-in for the asset store's on-screen joystick: the game only enables and disables it.
using UnityEngine;

public class CNJoystick : MonoBehaviour
{
}
