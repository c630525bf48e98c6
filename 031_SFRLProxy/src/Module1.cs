using System.Runtime.InteropServices;

/// <summary>
/// The C runtime calls of the wrapper classes: delete frees a record made by their constructors,
/// strcpy_s copies a zero-terminated string into a field of the given size, strncpy_s with count
/// _TRUNCATE copies as much of it as fits.
/// </summary>
internal static unsafe class Module1
{
    internal const uint _TRUNCATE = uint.MaxValue;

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

    /// <summary>
    /// As the C runtime's with count _TRUNCATE: copies at most count bytes of the source and no
    /// more than the field holds before its terminator, and returns STRUNCATE (80) when the field
    /// cut the source.
    /// </summary>
    internal static int strncpy_s(sbyte* destination, uint size, sbyte* source, uint count)
    {
        uint length = 0;
        while (length < count && length < size - 1 && source[length] != 0)
        {
            destination[length] = source[length];
            length++;
        }
        destination[length] = 0;
        return length < count && source[length] != 0 ? 80 : 0;
    }
}
