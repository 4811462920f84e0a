// Stand-in for Unity's Input System.
namespace UnityEngine.InputSystem;

public class InputValue(object value)
{
    public T Get<T>() => (T)value;
}
