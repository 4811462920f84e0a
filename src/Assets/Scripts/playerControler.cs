/*
 * Moves and turns the player from Input System messages and keeps a camera object just above it.
 * OnMove and OnLook store the latest input vectors, Update places the camera offset units above
 * the player, and FixedUpdate moves and yaws the player and adds turn to the camera.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public partial class playerControler : MonoBehaviour
{
    public float speed = 15;
    public float offset = 0.5f;
    private Rigidbody rb;
    public GameObject cam;
    private float movementX, movementY, rotationX, rotationY;
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        
    }

    private void OnMove(InputValue MovementValue){
        Vector2 MovementVector = MovementValue.Get<Vector2>();
        movementX = MovementVector.x;
        movementY = MovementVector.y;
    }

    private void OnLook(InputValue RotationValue){
        Vector2 RotationVector = RotationValue.Get<Vector2>();
        rotationX = RotationVector.x;
        rotationY = RotationVector.y;
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 position = new Vector3(transform.position.x,transform.position.y + offset,transform.position.z);
        cam.transform.position = position;
    }

    private void FixedUpdate()
    {
        Vector3 movement = new Vector3(movementX,0,movementY);
        // Dividing by speed means a larger speed gives slower movement: input x of 1 with speed 15
        // moves 1/15 unit along local x per physics step.
        transform.Translate(movement / speed);

        Vector3 keyAngle = new Vector3(0.0f , rotationX, 0.0f);
        transform.Rotate(keyAngle);

        Vector3 mouseAngle = new Vector3(-rotationY , rotationX, 0.0f);
        // The look y value is negated into pitch, and these angles add up across steps rather than
        // being set.
        cam.transform.eulerAngles += mouseAngle;
    }
}
