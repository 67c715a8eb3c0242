using UnityEngine;

public class CarControl : MonoBehaviour {
    // Pedal state, read by particlesscript on contact.
    public static bool RacePressed;
    public static bool BrakePressed;
}
