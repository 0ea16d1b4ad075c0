using UnityEngine;

public class Player_Movement : MonoBehaviour
{

    int forwardForce = 100;     // how much force streight forward we want to add
    int sidewaysForce = 100;    // how much force sideways we want to add
    float gravityMultiplier = 3;
    public Rigidbody rb;        // the player's rigidbody, set in the editor

    void FixedUpdate()			// we do physics in fixed update, not update (which is used for visual stuff)
    {
		// we add graity to make it abit more fun, and so our ball goes faster and faster the longer it falls
		GetComponent<Rigidbody>().AddForce(Physics.gravity * gravityMultiplier, ForceMode.Acceleration); 

		// buttons: W, S, A, D
		if (Input.GetKey("w")) {
		    // In FixedUpdate, deltaTime is the fixed step. At 0.02 s each held key adds 100 * 0.02
		    // = 2 units/s of speed per step, ignoring mass.
		    rb.AddForce(0, 0, forwardForce * Time.deltaTime, ForceMode.VelocityChange); }
        // Opposite keys held together cancel out.
        if (Input.GetKey("d")) { 
			rb.AddForce(sidewaysForce * Time.deltaTime, 0, 0, ForceMode.VelocityChange); }
        if (Input.GetKey("a")) { 
			rb.AddForce(-sidewaysForce * Time.deltaTime, 0, 0, ForceMode.VelocityChange); }
        if (Input.GetKey("s")) { 
			rb.AddForce(0, 0, -forwardForce * Time.deltaTime, ForceMode.VelocityChange); }

    }
}
