/// <summary>
/// Pairs a fixed 65535-byte array with a separate Length field.
/// </summary>
public class SharedBuffer {
    /// <summary>
    /// Starts at zero and is set independently of Data's fixed size.
    /// </summary>
    public int Length;
    public byte[] Data = new byte[65535];
    
    public SharedBuffer() {
        
    }
}
