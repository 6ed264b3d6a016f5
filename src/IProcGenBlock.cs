/// <summary>
/// Generic block that returns a value of type T for integer x, y coordinates.
/// </summary>
public interface IProcGenBlock<T>
{
    T At(int x, int y);
}
