/*
 * Adapts object-typed enum values to typed reads. Each static method takes the current value as
 * object plus a ProtoReader, and calls the Read overload for one enum type nested in a message
 * class. A null value is swapped for that enum's default, so the typed overload always gets a
 * value. The result of Read is returned as object, so callers that hold only object references can
 * use any of these methods the same way.
 */
using ProtoBuf;
using Shark;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Both branches of the conditional call the same overload, so a null input reads the same as a
    /// boxed default. For example, a null value passes default(CHANGETYPE), which is that enum's
    /// value zero.
    /// </summary>
    internal static object _484(object value, ProtoReader reader) => value != null ? Read((CG_REQ_CHANGE_SCENE.CHANGETYPE) value, reader) : Read(default(CG_REQ_CHANGE_SCENE.CHANGETYPE), reader);
    internal static object _712(object value, ProtoReader reader) => value != null ? Read((CG_WingPractise_Ask.OprType) value, reader) : Read(default(CG_WingPractise_Ask.OprType), reader);
    internal static object _942(object value, ProtoReader reader) => value != null ? Read((GC_CombatUpGetAttribute_Ret.OprResult) value, reader) : Read(default(GC_CombatUpGetAttribute_Ret.OprResult), reader);
    internal static object _944(object value, ProtoReader reader) => value != null ? Read((GC_CombatUpGetReward_Ret.OprResult) value, reader) : Read(default(GC_CombatUpGetReward_Ret.OprResult), reader);
    /// <summary>
    /// This is the same pattern for an enum named Result. The nesting class decides which Result
    /// type, and so which Read overload, is bound at compile time.
    /// </summary>
    internal static object _1006(object value, ProtoReader reader) => value != null ? Read((GC_DiamondInlay_Ret.Result) value, reader) : Read(default(GC_DiamondInlay_Ret.Result), reader);
    internal static object _1009(object value, ProtoReader reader) => value != null ? Read((GC_DiamondNormalCompound_Ret.Result) value, reader) : Read(default(GC_DiamondNormalCompound_Ret.Result), reader);
    internal static object _1012(object value, ProtoReader reader) => value != null ? Read((GC_DiamondQuickCompound_Ret.Result) value, reader) : Read(default(GC_DiamondQuickCompound_Ret.Result), reader);
    internal static object _1014(object value, ProtoReader reader) => value != null ? Read((GC_DiamondTakeOff_Ret.Result) value, reader) : Read(default(GC_DiamondTakeOff_Ret.Result), reader);
    internal static object _1245(object value, ProtoReader reader) => value != null ? Read((GC_LOGIN_QUEUE_STATUS.QUEUESTATUS) value, reader) : Read(default(GC_LOGIN_QUEUE_STATUS.QUEUESTATUS), reader);
    /// <summary>
    /// This line and the next handle two different enums nested in the same message class, so each
    /// needs its own method.
    /// </summary>
    internal static object _1247(object value, ProtoReader reader) => value != null ? Read((GC_LOGIN_RET.LOGINRESULT) value, reader) : Read(default(GC_LOGIN_RET.LOGINRESULT), reader);
    internal static object _1248(object value, ProtoReader reader) => value != null ? Read((GC_LOGIN_RET.VALIDATERESULT) value, reader) : Read(default(GC_LOGIN_RET.VALIDATERESULT), reader);
    internal static object _1363(object value, ProtoReader reader) => value != null ? Read((GC_RealmPromote_Ret.OprResult) value, reader) : Read(default(GC_RealmPromote_Ret.OprResult), reader);
    internal static object _1494(object value, ProtoReader reader) => value != null ? Read((GC_StarPicture_Challenge_Ret.OprResult) value, reader) : Read(default(GC_StarPicture_Challenge_Ret.OprResult), reader);
    internal static object _1496(object value, ProtoReader reader) => value != null ? Read((GC_StarPicture_Lighten_Ret.OprResult) value, reader) : Read(default(GC_StarPicture_Lighten_Ret.OprResult), reader);
    internal static object _1498(object value, ProtoReader reader) => value != null ? Read((GC_StarPicture_Redraw_Ret.OprResult) value, reader) : Read(default(GC_StarPicture_Redraw_Ret.OprResult), reader);
    internal static object _1500(object value, ProtoReader reader) => value != null ? Read((GC_StarPicture_SaveRedrawResult_Ret.OprResult) value, reader) : Read(default(GC_StarPicture_SaveRedrawResult_Ret.OprResult), reader);
    internal static object _1689(object value, ProtoReader reader) => value != null ? Read((GC_WingChange_Ret.Result) value, reader) : Read(default(GC_WingChange_Ret.Result), reader);
    /// <summary>
    /// To support another enum, add one more line of this shape, with the matching nested type in
    /// both the cast and the default.
    /// </summary>
    internal static object _1691(object value, ProtoReader reader) => value != null ? Read((GC_WingPractise_Ret.Result) value, reader) : Read(default(GC_WingPractise_Ret.Result), reader);
}
