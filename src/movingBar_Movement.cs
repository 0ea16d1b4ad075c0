using UnityEngine;

public class movingBar_Movement : MonoBehaviour
{
    bool reachedLeft = true;        // "active" movement depending on bool reachedLeft/reachedRight
    bool reachedRight = false;

    int movementSpeed = 20;         // general movement speed

    int boundariesLeft = 40;        // change how far the bar moves to the left
    int boundariesRight = 60;       // change how far the bar moves to the right

    void Start()
    {
        // Caps the speed at 35 units/s. This runs once, so later changes to movementSpeed bypass
        // the cap.
        if (movementSpeed >= 35)
        { movementSpeed = 35; } // just so we can never get too fast, makes everything work better as player ball can fall through. (probably)
    }

    void FixedUpdate()
    {

        // in this code, we check where the are reaches it's max left and max right boundery, then start using the according,"reached", booleans to adjust movement direction

        if (transform.position.z <= boundariesLeft)
        {
            // Between the bounds neither check fires, so the flags keep the last direction.
            reachedLeft = true;
            reachedRight = false;
        }

        if (transform.position.z >= boundariesRight)
        {
            reachedRight = true;
            reachedLeft = false;
        }


        // Translate moves along the bar's local z, while the bounds test world z. At 20 units/s
        // and a 0.02 s step the bar moves 0.4 per step, so it can overshoot a bound by up to that
        // much.
        if (reachedLeft)
        {
            transform.Translate(0, 0, movementSpeed * Time.deltaTime);
        }
        if (reachedRight)
        {
            transform.Translate(0, 0, -movementSpeed * Time.deltaTime);
        }
    }
}
