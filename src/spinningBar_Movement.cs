using UnityEngine;

public class spinningBar_Movement : MonoBehaviour
{
    int rotationSpeed = 45;         // the higher the faster the bar spins

    void FixedUpdate()
    {

        // 45 degrees per second, so one full turn takes 8 seconds.
        transform.Rotate(new Vector3(0, rotationSpeed, 0) * Time.deltaTime);

    }
}
