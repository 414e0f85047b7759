namespace PritaDex.Extensions
{
    public interface IArgument<T>
    {
        T Value { get; }
    }
}
