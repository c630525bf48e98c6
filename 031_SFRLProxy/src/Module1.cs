using System.Runtime.InteropServices;

/// <summary>
/// The C runtime calls of the wrapper classes: delete frees a record made by their constructors,
/// strcpy_s copies a zero-terminated string into a field of the given size.
/// </summary>
internal static unsafe class Module1
{
    internal static void delete(void* pointer)
    {
        NativeMemory.Free(pointer);
    }

    /// <summary>
    /// As the C runtime's: a source that does not fit leaves the destination empty and returns
    /// ERANGE (34).
    /// </summary>
    internal static int strcpy_s(sbyte* destination, uint size, sbyte* source)
    {
        uint length = 0;
        while (source[length] != 0)
        {
            length++;
        }
        if (length >= size)
        {
            destination[0] = 0;
            return 34;
        }
        for (uint i = 0; i <= length; i++)
        {
            destination[i] = source[i];
        }
        return 0;
    }
}
