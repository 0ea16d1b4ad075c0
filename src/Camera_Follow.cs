using UnityEngine;

public class Camera_Follow : MonoBehaviour
{
    int offset_y = 20;		// vertical offset of camera
    int offset_z = -10;    // distance between player and camera
    int zoomOutFactor = 2;  // how much we want to scale our offset when we zoom out
    public Transform player;    // the player's transform, set in the editor


    void Update()
    {
        // Base position is rebuilt from the player every frame, so the camera never drifts. The
        // height is fixed in world space, not relative to the player.
        transform.position = new Vector3	(player.position.x, 					// x pos of player
											 offset_y, 								// fixed v-offset
											 player.position.z + offset_z);			// distance in z

        // Overrides the base position. With the defaults the camera goes to y = 40 and sits 20
        // behind instead of 10.
        if (Input.GetKey("c"))				// when we press "c" we zoom out, by scaling our offset
        {
            transform.position = new Vector3(player.position.x,
											 offset_y * zoomOutFactor,
											 player.position.z + offset_z * zoomOutFactor);
        }
    }
}
