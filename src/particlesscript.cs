/*
 * Shows a rear particle object while the race flag on CarControl is set and a front one while its
 * brake flag is set, checked when a collision begins; both are hidden on start and when contact
 * ends.
 */
using UnityEngine;

public class particlesscript : MonoBehaviour {
    public GameObject particlesback;
    public GameObject particlefront;

    void Start()
    {
        particlesback.SetActive(false);
        particlefront.SetActive(false);
    }

    // Update is called once per frame
    void Update () {
		
	}
    /// <summary>
    /// The flags are read only at the moment contact begins, so holding or releasing a key later
    /// has no effect until the next collision event.
    /// </summary>
    void OnCollisionEnter(Collision other)
    {
        if (CarControl.RacePressed)
        {
            particlefront.SetActive(false);
            particlesback.SetActive(true);
        }
        else
        {
            particlesback.SetActive(false);
        }

        // Because this check runs second, pressing both gives front on and back off.
        if (CarControl.BrakePressed)
        {
            particlesback.SetActive(false);
            particlefront.SetActive(true);
        }
        else
        {
            particlefront.SetActive(false);
        }
    }
    void OnCollisionExit(Collision other)
    {
        particlefront.SetActive(false);
        particlesback.SetActive(false);
    }
}
