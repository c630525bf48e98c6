/// <summary>
/// Summary description for SFRLProxy classes.
/// </summary>
namespace SFRLProxy{
  /// <summary>
  /// Simple purpose class to contain Item description in a ComboBox.
  /// </summary>
  public class SFRLItemListComboboxType{
    private string _text;
    private ushort _identifier;

    /// <summary>
    /// The id is a ushort, so identifiers are limited to the range 0 to 65535.
    /// </summary>
    public SFRLItemListComboboxType(string text, ushort id)
    {
      _text = text;
      _identifier = id;
    }

    /// <summary>
    /// The parameterless constructor leaves an empty text and identifier 0, so an item created this
    /// way shows as a blank entry in a list.
    /// </summary>
    public SFRLItemListComboboxType()
    {
      _text = "";
      _identifier = 0;
    }

    public string Text
    {
      get {
            return _text;}
      set { _text = value;}
    }

    public ushort Identifier
    {
      get {
            return _identifier;}
      set { _identifier = value;}
    }

    /// <summary>
    /// A ComboBox shows each item through ToString, so Text alone decides the shown label while
    /// Identifier stays hidden.
    /// </summary>
    public override string ToString()
    {
      return _text;
    }
  }

  /// <summary>
  /// Holds the RX and TX frequencies of a channel.
  /// </summary>
  public class SFRLChannelInfo{
    uint _rxFrequency;
    uint _txFrequency;

    /// <summary>
    /// Both frequencies are stored exactly as passed, with no range or spacing check.
    /// </summary>
    public SFRLChannelInfo(uint rxFreq, uint txFreq)
    {
      _rxFrequency = rxFreq;
      _txFrequency = txFreq;
    }

    public SFRLChannelInfo()
    {
      _rxFrequency = 0;
      _txFrequency = 0;
    }

    public uint TxFrequency
    {
      get {return _txFrequency;}
      set { _txFrequency = value;}
    }

    public uint RxFrequency
    {
      get {return _rxFrequency;}
      set { _rxFrequency = value;}
    }

  }


}
