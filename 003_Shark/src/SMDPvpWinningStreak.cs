/*
 * Defines two small protobuf-net messages. SMDPvpWinningStreak carries a winner name and a loser
 * name, four repeated lists of longs and ints, a streak count and a flag. SMDPvpFailureReason
 * pairs a player name with an int reason code. Every member in both is optional: names stay null
 * until assigned and a null string is not written, while zero numbers and false are omitted, so a
 * reader cannot tell them apart from absent fields.
 */
namespace Shark {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDPvpWinningStreak")]
  public class SMDPvpWinningStreak : global::ProtoBuf.IExtensible {
    private string _PlayerNameWin = null;
    private string _PlayerNameLose = null;
    private int _WinningStreak = default(int);
    /// <summary>
    /// Declared among the data fields but not a ProtoMember, so it never becomes a wire field of
    /// its own. It only backs the IExtensible method at the end of the class.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private bool _IsShutDown = default(bool);
    /// <summary>
    /// The four lists are never null and grow on each deserialize. Nothing in the class ties the
    /// win lists' lengths to each other or to the lose lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _PlayerGuidWin = new global::System.Collections.Generic.List<long>();
    private readonly global::System.Collections.Generic.List<long> _PlayerGuidLose = new global::System.Collections.Generic.List<long>();
    private readonly global::System.Collections.Generic.List<int> _PlayerMatchNumWin = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _PlayerMatchNumLose = new global::System.Collections.Generic.List<int>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerNameWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerNameWin
    {
      get { return _PlayerNameWin; }
      set { _PlayerNameWin = value; }
    }
    /// <summary>
    /// Repeated longs without IsPacked: each guid is a separate tag 2 entry, appended on read in
    /// wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PlayerGuidWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> PlayerGuidWin
    {
      get { return _PlayerGuidWin; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PlayerNameLose", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerNameLose
    {
      get { return _PlayerNameLose; }
      set { _PlayerNameLose = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PlayerGuidLose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> PlayerGuidLose
    {
      get { return _PlayerGuidLose; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PlayerMatchNumWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> PlayerMatchNumWin
    {
      get { return _PlayerMatchNumWin; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PlayerMatchNumLose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> PlayerMatchNumLose
    {
      get { return _PlayerMatchNumLose; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"WinningStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WinningStreak
    {
      get { return _WinningStreak; }
      set { _WinningStreak = value; }
    }
    /// <summary>
    /// False is the implicit default and is left out, so a reader sees false both when the flag was
    /// false and when tag 8 was absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"IsShutDown", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsShutDown
    {
      get { return _IsShutDown; }
      set { _IsShutDown = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDPvpFailureReason")]
    public class SMDPvpFailureReason : global::ProtoBuf.IExtensible
{
    private string _PlayerName = null;
    /// <summary>
    /// A Reason of 0 is omitted from the output and reads back as 0, the same as a message without
    /// tag 2.
    /// </summary>
    private int _Reason = default(int);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerName
    {
      get { return _PlayerName; }
      set { _PlayerName = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Reason
    {
      get { return _Reason; }
      set { _Reason = value; }
    }
    /// <summary>
    /// Created only on demand by GetExtensionObject or when the reader meets a tag other than 1 or
    /// 2.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
