/*
 * Awake builds the input actions before OnEnable enables them, and each frame Update reads the
 * Movement vector and passes it to PlayerMotor.
 */
using UnityEngine;


public class InputManager : MonoBehaviour
{
    private PlayerInput playerInput;
    public PlayerInput.OnFootActions onFoot;

    private PlayerMotor playerMotor;


    void Awake()
    {
        playerInput = new PlayerInput();
        onFoot = playerInput.OnFoot;
        playerMotor = GetComponent<PlayerMotor>();

    }

    private void Update()
    {
        playerMotor.ProcessMovement(onFoot.Movement.ReadValue<Vector2>());
    }

    private void OnEnable()
    {
        onFoot.Enable();
    }

    private void OnDisable()
    {
        onFoot.Disable();
    }


    
}
