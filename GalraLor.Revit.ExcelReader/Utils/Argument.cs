/*
 * Holds one value and exposes it only through an IArgument<T> reference.
 */
namespace GalraLor.Revit.ExcelReader.Utils
{
    internal class Argument<T>(T value) : IArgument<T>
    {
        private T _value = value;
        T IArgument<T>.Value => _value;
    }
}
