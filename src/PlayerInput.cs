/*
 * Groups on-foot input in one struct whose Enable and Disable switch its single Movement action
 * together.
 */
using UnityEngine.InputSystem;

public class PlayerInput
{
    public OnFootActions OnFoot = new() { Movement = new() };

    public struct OnFootActions
    {
        public InputAction Movement;

        public void Enable()
        {
            Movement.Enable();
        }

        public void Disable()
        {
            Movement.Disable();
        }
    }
}
