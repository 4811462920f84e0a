using UnityEngine;

public partial class cameraControler : MonoBehaviour
{
    public float offset = 0.5f;
    public GameObject player;
    private float moveX, moveZ, height;
    private Quaternion rot;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        moveX = player.transform.position.x;
        moveZ = player.transform.position.z;

        // Camera sits offset units above the player's position.
        height = player.transform.position.y + offset;

        rot = player.transform.rotation;
        Vector3 position = new Vector3(moveX, height, moveZ);

        transform.position = position;
        // Copies the full rotation, so any player tilt tilts the camera too.
        transform.rotation = rot;
        
    }
}
