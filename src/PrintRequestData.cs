/*
 * Wraps a natively held print request record behind a managed class, moving each field across the
 * CWrapper boundary on every access instead of caching it in C#. Each public property forwards to
 * a private _Impl property, which borrows the native handle through Handle, calls the matching
 * native getter or setter, converts the value with CeiadapterimainnodeConverter, and then releases
 * the temporary handles it took. The only managed state is the handle plus a disposed flag, and
 * Dispose or the finalizer drops the owned reference at most once. Equality is decided by the
 * native equals call, while hashing and ToString read every field back through the same native
 * getters.
 */
using System;

namespace Ixvera.IFace.Ceiadapterimainnode {   // package ceiadapterimainnode

// ==== Definition of class PrintRequestData ====
public class PrintRequestData : IDisposable {
  /// <summary>
  /// Creates a new native record with the construct call. mDisposed is cleared first so the object
  /// counts as live, and the returned handle is the reference this instance owns and later gives up
  /// in Dispose.
  /// </summary>
  public PrintRequestData() {
    mDisposed = false;
    mHandle = CWrapper.ceiadapterimainnode_print_request_data__construct();
  }
  /// <summary>
  /// Reads other.mHandle directly instead of through Handle, so no add_ref/remove_ref pair is made
  /// on the source. The handle returned by the copy call becomes this instance's own, and the
  /// source keeps its handle as it was. A null other throws NullReferenceException before any
  /// native call.
  /// </summary>
  public PrintRequestData(PrintRequestData other) {
    mDisposed = false;
    mHandle = CWrapper.ceiadapterimainnode_print_request_data__copy(other.mHandle);
  }

/// <summary>
/// Can be called more than once. Only the first call reaches remove_ref; later calls find mDisposed
/// already set and return without a native call.
/// </summary>
public void Dispose() {
    // The lock turns the flag test and the flag set into one step. An explicit Dispose racing the
    // finalizer, or two threads disposing together, therefore cannot both pass the check and
    // release the handle twice.
    lock (this) {
      if (!mDisposed) {
        // The flag is raised before the release call, so even if remove_ref throws, a later
        // Dispose will not attempt the release again.
        mDisposed = true;
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(mHandle);
      }
    }
  }


  /// <summary>
  /// The public properties carry no logic of their own. Each forwards to the private _Impl property
  /// of the same name, so every get or set is a native round trip, and two reads in a row make two
  /// separate native calls and conversions.
  /// </summary>
  public RequestId RequestId {
    get {
      return RequestId_Impl;
    }

    set {
      RequestId_Impl = value;
    }

  }

  /// <summary>
  /// The front and rear bitmaps use the handle-based pattern. The getter receives a native handle,
  /// converts it and releases it; the setter builds a handle from the BitmapData value and releases
  /// it after the set.
  /// </summary>
  public BitmapData FrontBitmapData {
    get {
      return FrontBitmapData_Impl;
    }

    set {
      FrontBitmapData_Impl = value;
    }

  }

  public BitmapData RearBitmapData {
    get {
      return RearBitmapData_Impl;
    }

    set {
      RearBitmapData_Impl = value;
    }

  }

  /// <summary>
  /// Enum-like values cross the boundary as an int. A converter pair maps between the native int
  /// code and SheetOrientationType in each direction.
  /// </summary>
  public SheetOrientationType OutputSheetOrientation {
    get {
      return OutputSheetOrientation_Impl;
    }

    set {
      OutputSheetOrientation_Impl = value;
    }

  }

  public FoldingPositionType FoldingPosition {
    get {
      return FoldingPosition_Impl;
    }

    set {
      FoldingPosition_Impl = value;
    }

  }

  public PunchType Punch {
    get {
      return Punch_Impl;
    }

    set {
      Punch_Impl = value;
    }

  }

  public OutputDeviceType OutputDeviceId {
    get {
      return OutputDeviceId_Impl;
    }

    set {
      OutputDeviceId_Impl = value;
    }

  }

  /// <summary>
  /// InputTrays and QaInputTrays are separate native fields of the same TrayList type. Each uses
  /// its own native getter and setter, so writing one does not touch the other.
  /// </summary>
  public TrayList InputTrays {
    get {
      return InputTrays_Impl;
    }

    set {
      InputTrays_Impl = value;
    }

  }

  public YesNoUnknownType DfdEndOfSet {
    get {
      return DfdEndOfSet_Impl;
    }

    set {
      DfdEndOfSet_Impl = value;
    }

  }

  public SheetPositionType SheetPosition {
    get {
      return SheetPosition_Impl;
    }

    set {
      SheetPosition_Impl = value;
    }

  }

  public SpecialSheetType SpecialSheet {
    get {
      return SpecialSheet_Impl;
    }

    set {
      SpecialSheet_Impl = value;
    }

  }

  public PostFuseType PostFuse {
    get {
      return PostFuse_Impl;
    }

    set {
      PostFuse_Impl = value;
    }

  }

  public PunchPositionList PunchPositions {
    get {
      return PunchPositions_Impl;
    }

    set {
      PunchPositions_Impl = value;
    }

  }

  /// <summary>
  /// Plain integers still go through the converter on both the read and the write side rather than
  /// being handed straight to the native call.
  /// </summary>
  public int TabPosition {
    get {
      return TabPosition_Impl;
    }

    set {
      TabPosition_Impl = value;
    }

  }

  public int TabBankSize {
    get {
      return TabBankSize_Impl;
    }

    set {
      TabBankSize_Impl = value;
    }

  }

  public int MaxPaperWeightForecast {
    get {
      return MaxPaperWeightForecast_Impl;
    }

    set {
      MaxPaperWeightForecast_Impl = value;
    }

  }

  public int MediaId {
    get {
      return MediaId_Impl;
    }

    set {
      MediaId_Impl = value;
    }

  }

  /// <summary>
  /// This is the only string field. Unlike the other handle-typed fields, its native handles are
  /// freed with the string destruct call instead of a remove_ref.
  /// </summary>
  public string MediaPrintMode {
    get {
      return MediaPrintMode_Impl;
    }

    set {
      MediaPrintMode_Impl = value;
    }

  }

  public int QaMediaId {
    get {
      return QaMediaId_Impl;
    }

    set {
      QaMediaId_Impl = value;
    }

  }

  public TrayList QaInputTrays {
    get {
      return QaInputTrays_Impl;
    }

    set {
      QaInputTrays_Impl = value;
    }

  }

  public JogPosition Jog {
    get {
      return Jog_Impl;
    }

    set {
      Jog_Impl = value;
    }

  }

  /// <summary>
  /// Boolean flags are carried natively as a byte and converted to and from bool by the converter
  /// pair; see DisableUniformityCorrectionCurves_Impl.
  /// </summary>
  public bool DisableUniformityCorrectionCurves {
    get {
      return DisableUniformityCorrectionCurves_Impl;
    }

    set {
      DisableUniformityCorrectionCurves_Impl = value;
    }

  }

  public bool AlternateTotalCoverageLimitation {
    get {
      return AlternateTotalCoverageLimitation_Impl;
    }

    set {
      AlternateTotalCoverageLimitation_Impl = value;
    }

  }

  public EngineRecoveryAllowed EngineRecoveryAllowed {
    get {
      return EngineRecoveryAllowed_Impl;
    }

    set {
      EngineRecoveryAllowed_Impl = value;
    }

  }

  public VolumeToGroupTableType VolumeToGroupTable {
    get {
      return VolumeToGroupTable_Impl;
    }

    set {
      VolumeToGroupTable_Impl = value;
    }

  }

  /// <summary>
  /// FirstSheetOfSet, LastSheetOfSet and LastSheetOfJob are independent flags, each stored by its
  /// own native setter. Nothing in this class checks them against each other, so a request may
  /// carry several of them or none.
  /// </summary>
  public bool FirstSheetOfSet {
    get {
      return FirstSheetOfSet_Impl;
    }

    set {
      FirstSheetOfSet_Impl = value;
    }

  }

  public bool LastSheetOfSet {
    get {
      return LastSheetOfSet_Impl;
    }

    set {
      LastSheetOfSet_Impl = value;
    }

  }

  public bool LastSheetOfJob {
    get {
      return LastSheetOfJob_Impl;
    }

    set {
      LastSheetOfJob_Impl = value;
    }

  }

  /// <summary>
  /// EjectStackBefore and EjectStackAfter are likewise separate byte-backed flags, and this class
  /// enforces no link between them.
  /// </summary>
  public bool EjectStackBefore {
    get {
      return EjectStackBefore_Impl;
    }

    set {
      EjectStackBefore_Impl = value;
    }

  }

  public bool EjectStackAfter {
    get {
      return EjectStackAfter_Impl;
    }

    set {
      EjectStackAfter_Impl = value;
    }

  }

/// <summary>
/// Every read adds a native reference before returning the raw pointer, so each use of Handle must
/// be matched by one print_request_data__remove_ref once the caller is done. The _Impl properties
/// and the == operator all follow that get, use, release order. Reading Handle twice without
/// releasing leaves two extra references.
/// </summary>
internal IntPtr Handle { get {
    CWrapper.ceiadapterimainnode_print_request_data__add_ref(mHandle);
    return mHandle;
  }}

  /// <summary>
  /// Builds a wrapper from an existing native handle. The object stores what the copy call returns,
  /// not the pointer passed in. The caller therefore keeps charge of its own handle, and this
  /// instance releases only the returned one.
  /// </summary>
  internal PrintRequestData(IntPtr handle) {
    mDisposed = false;
    mHandle = CWrapper.ceiadapterimainnode_print_request_data__copy(handle);
  }

  /// <summary>
  /// The finalizer routes through Dispose. A wrapper that is never disposed still has its native
  /// reference dropped when it is collected, and one already disposed is skipped by the mDisposed
  /// check.
  /// </summary>
  ~PrintRequestData() { Dispose(); }

/// <summary>
/// Cleared by the constructors and set only by Dispose, under the lock; it is never reset to false
/// afterwards.
/// </summary>
private bool mDisposed;
/// <summary>
/// Native handle owned by this instance. Only the constructors assign it; every other member reads
/// it, directly or through Handle.
/// </summary>
private IntPtr mHandle;

    /// <summary>
    /// All _Impl accessors share one shape. They take a reference with Handle, call the native
    /// getter or setter, convert the value, release any temporary value handle, and finally release
    /// the reference taken through Handle. Each acquisition must stay paired with exactly one
    /// release.
    /// </summary>
    private RequestId RequestId_Impl {
      get {
        // The native getter fills this with a request id handle, and the reference that comes with
        // it belongs to this getter.
        IntPtr p_result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_request_id(p_this, out p_result);
        // Conversion runs before the result handle is released, because p_result must still be
        // valid while the converter reads from it.
        RequestId result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_request_id_h_TO_RequestId(p_result);
        // Releases the reference that came with the out handle. p_result is not used after this
        // line; only the converter's RequestId is returned.
        CWrapper.ceiadapterimainnode_request_id__remove_ref(p_result);
        // Balances the add_ref made when Handle was read at the top of the getter.
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result;
      }
      set {
        IntPtr p_this = Handle;
        // The converter yields a native handle for value whose reference this setter holds. It is
        // released once the native set call has returned.
        IntPtr p_value = CeiadapterimainnodeConverter.Convert_RequestId_TO_ceiadapterimainnode_request_id_h(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_request_id(p_this, p_value);
        // Releases p_value after the set. Without this, every assignment would leave the
        // converter's reference unreleased.
        CWrapper.ceiadapterimainnode_request_id__remove_ref(p_value);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// Same handle pattern as RequestId_Impl, using the bitmap_data release call. Front and rear
    /// differ only in which native getter and setter they call.
    /// </summary>
    private BitmapData FrontBitmapData_Impl {
      get {
        IntPtr p_result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_front_bitmap_data(p_this, out p_result);
        BitmapData result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_bitmap_data_h_TO_BitmapData(p_result);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(p_result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result;
      }
      set {
        IntPtr p_this = Handle;
        IntPtr p_value = CeiadapterimainnodeConverter.Convert_BitmapData_TO_ceiadapterimainnode_bitmap_data_h(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_front_bitmap_data(p_this, p_value);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(p_value);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private BitmapData RearBitmapData_Impl {
      get {
        IntPtr p_result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_rear_bitmap_data(p_this, out p_result);
        BitmapData result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_bitmap_data_h_TO_BitmapData(p_result);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(p_result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result;
      }
      set {
        IntPtr p_this = Handle;
        IntPtr p_value = CeiadapterimainnodeConverter.Convert_BitmapData_TO_ceiadapterimainnode_bitmap_data_h(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_rear_bitmap_data(p_this, p_value);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(p_value);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// Value-typed fields have no result handle to release. The native getter fills an int, the
    /// converter maps it, and only the Handle reference is given back.
    /// </summary>
    private SheetOrientationType OutputSheetOrientation_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_output_sheet_orientation(p_this, out result);
        SheetOrientationType result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_sheet_orientation_type_t_TO_SheetOrientationType(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      // The setter converts the enum to its native int first and passes it by value, so nothing
      // besides the Handle reference needs releasing.
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_SheetOrientationType_TO_ceiadapterimainnode_sheet_orientation_type_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_output_sheet_orientation(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private FoldingPositionType FoldingPosition_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_folding_position(p_this, out result);
        FoldingPositionType result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_folding_position_type_t_TO_FoldingPositionType(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_FoldingPositionType_TO_ceiadapterimainnode_folding_position_type_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_folding_position(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private PunchType Punch_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_punch(p_this, out result);
        PunchType result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_punch_type_t_TO_PunchType(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_PunchType_TO_ceiadapterimainnode_punch_type_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_punch(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private OutputDeviceType OutputDeviceId_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_output_device_id(p_this, out result);
        OutputDeviceType result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_output_device_type_t_TO_OutputDeviceType(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_OutputDeviceType_TO_ceiadapterimainnode_output_device_type_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_output_device_id(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// Each handle kind has its own release call. The tray list handle is released with
    /// tray_list__remove_ref, matching the type the native getter filled in.
    /// </summary>
    private TrayList InputTrays_Impl {
      get {
        IntPtr p_result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_input_trays(p_this, out p_result);
        TrayList result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_tray_list_h_TO_TrayList(p_result);
        CWrapper.ceiadapterimainnode_tray_list__remove_ref(p_result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result;
      }
      set {
        IntPtr p_this = Handle;
        IntPtr p_value = CeiadapterimainnodeConverter.Convert_TrayList_TO_ceiadapterimainnode_tray_list_h(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_input_trays(p_this, p_value);
        CWrapper.ceiadapterimainnode_tray_list__remove_ref(p_value);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// DfdEndOfSet is carried as an int code converted to YesNoUnknownType, unlike the byte-backed
    /// bool flags further down.
    /// </summary>
    private YesNoUnknownType DfdEndOfSet_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_dfd_end_of_set(p_this, out result);
        YesNoUnknownType result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_yes_no_unknown_type_t_TO_YesNoUnknownType(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_YesNoUnknownType_TO_ceiadapterimainnode_yes_no_unknown_type_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_dfd_end_of_set(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private SheetPositionType SheetPosition_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_sheet_position(p_this, out result);
        SheetPositionType result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_sheet_position_type_t_TO_SheetPositionType(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_SheetPositionType_TO_ceiadapterimainnode_sheet_position_type_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_sheet_position(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private SpecialSheetType SpecialSheet_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_special_sheet(p_this, out result);
        SpecialSheetType result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_special_sheet_type_t_TO_SpecialSheetType(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_SpecialSheetType_TO_ceiadapterimainnode_special_sheet_type_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_special_sheet(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private PostFuseType PostFuse_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_post_fuse(p_this, out result);
        PostFuseType result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_post_fuse_type_t_TO_PostFuseType(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_PostFuseType_TO_ceiadapterimainnode_post_fuse_type_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_post_fuse(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// Punch positions travel as a list handle, like the tray lists, and are released through the
    /// punch_position_list call.
    /// </summary>
    private PunchPositionList PunchPositions_Impl {
      get {
        IntPtr p_result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_punch_positions(p_this, out p_result);
        PunchPositionList result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_punch_position_list_h_TO_PunchPositionList(p_result);
        CWrapper.ceiadapterimainnode_punch_position_list__remove_ref(p_result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result;
      }
      set {
        IntPtr p_this = Handle;
        IntPtr p_value = CeiadapterimainnodeConverter.Convert_PunchPositionList_TO_ceiadapterimainnode_punch_position_list_h(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_punch_positions(p_this, p_value);
        CWrapper.ceiadapterimainnode_punch_position_list__remove_ref(p_value);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// Integer fields use the int-to-int converter pair in both directions. Whatever mapping that
    /// pair applies is used the same way for TabPosition, TabBankSize, MaxPaperWeightForecast,
    /// MediaId and QaMediaId.
    /// </summary>
    private int TabPosition_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_tab_position(p_this, out result);
        // The raw native int is passed through the converter before being returned, rather than
        // returned as it came from the out parameter.
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_tab_position(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private int TabBankSize_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_tab_bank_size(p_this, out result);
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_tab_bank_size(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private int MaxPaperWeightForecast_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_max_paper_weight_forecast(p_this, out result);
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_max_paper_weight_forecast(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private int MediaId_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_media_id(p_this, out result);
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_media_id(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// String handles are freed with string__destruct rather than a remove_ref, so each one is
    /// released with a single destruct call.
    /// </summary>
    private string MediaPrintMode_Impl {
      get {
        IntPtr p_result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_media_print_mode(p_this, out p_result);
        string result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(p_result);
        // Frees the native string only after the converter has produced the managed string;
        // p_result is not touched after this line.
        CWrapper.ceiadapterimainnode_string__destruct(p_result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result;
      }
      set {
        IntPtr p_this = Handle;
        // The converter builds a native string handle from value, which this setter frees after
        // the set call. How a null value is turned into a handle is left to the converter.
        IntPtr p_value = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_media_print_mode(p_this, p_value);
        CWrapper.ceiadapterimainnode_string__destruct(p_value);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private int QaMediaId_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_qa_media_id(p_this, out result);
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_qa_media_id(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// Same tray list pattern as InputTrays_Impl, but it reads and writes the separate
    /// qa_input_trays native field.
    /// </summary>
    private TrayList QaInputTrays_Impl {
      get {
        IntPtr p_result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_qa_input_trays(p_this, out p_result);
        TrayList result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_tray_list_h_TO_TrayList(p_result);
        CWrapper.ceiadapterimainnode_tray_list__remove_ref(p_result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result;
      }
      set {
        IntPtr p_this = Handle;
        IntPtr p_value = CeiadapterimainnodeConverter.Convert_TrayList_TO_ceiadapterimainnode_tray_list_h(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_qa_input_trays(p_this, p_value);
        CWrapper.ceiadapterimainnode_tray_list__remove_ref(p_value);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// Jog uses the int-code pattern with its own converter pair for JogPosition.
    /// </summary>
    private JogPosition Jog_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_jog(p_this, out result);
        JogPosition result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_jog_position_t_TO_JogPosition(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_JogPosition_TO_ceiadapterimainnode_jog_position_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_jog(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// Boolean fields use a byte on the native side. The converter maps that byte to bool on read
    /// and bool to byte on write, so no handle besides Handle is involved.
    /// </summary>
    private bool DisableUniformityCorrectionCurves_Impl {
      get {
        byte result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_disable_uniformity_correction_curves(p_this, out result);
        bool result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        byte value2 = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_disable_uniformity_correction_curves(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private bool AlternateTotalCoverageLimitation_Impl {
      get {
        byte result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_alternate_total_coverage_limitation(p_this, out result);
        bool result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        byte value2 = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_alternate_total_coverage_limitation(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// EngineRecoveryAllowed travels as an int code like the other enum-like fields. Its public
    /// property shares the name of its type.
    /// </summary>
    private EngineRecoveryAllowed EngineRecoveryAllowed_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_engine_recovery_allowed(p_this, out result);
        EngineRecoveryAllowed result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_engine_recovery_allowed_t_TO_EngineRecoveryAllowed(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_EngineRecoveryAllowed_TO_ceiadapterimainnode_engine_recovery_allowed_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_engine_recovery_allowed(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// VolumeToGroupTable crosses as a single int code with its own converter pair, not as a
    /// handle.
    /// </summary>
    private VolumeToGroupTableType VolumeToGroupTable_Impl {
      get {
        int result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_volume_to_group_table(p_this, out result);
        VolumeToGroupTableType result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_volume_to_group_table_type_t_TO_VolumeToGroupTableType(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_VolumeToGroupTableType_TO_ceiadapterimainnode_volume_to_group_table_type_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_volume_to_group_table(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    /// <summary>
    /// FirstSheetOfSet through EjectStackAfter all follow the byte-backed bool pattern of
    /// DisableUniformityCorrectionCurves_Impl. They differ only in the native getter and setter
    /// they call.
    /// </summary>
    private bool FirstSheetOfSet_Impl {
      get {
        byte result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_first_sheet_of_set(p_this, out result);
        bool result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        byte value2 = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_first_sheet_of_set(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private bool LastSheetOfSet_Impl {
      get {
        byte result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_last_sheet_of_set(p_this, out result);
        bool result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        byte value2 = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_last_sheet_of_set(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private bool LastSheetOfJob_Impl {
      get {
        byte result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_last_sheet_of_job(p_this, out result);
        bool result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        byte value2 = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_last_sheet_of_job(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private bool EjectStackBefore_Impl {
      get {
        byte result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_eject_stack_before(p_this, out result);
        bool result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        byte value2 = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_eject_stack_before(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

    private bool EjectStackAfter_Impl {
      get {
        byte result;
        IntPtr p_this = Handle;
        CWrapper.ceiadapterimainnode_print_request_data_get_eject_stack_after(p_this, out result);
        bool result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool(result);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
        return result2;
      }
      set {
        IntPtr p_this = Handle;
        byte value2 = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t(value);
        CWrapper.ceiadapterimainnode_print_request_data_set_eject_stack_after(p_this, value2);
        CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_this);
      }
    }

  /// <summary>
  /// Delegates to the == operator, so equality means native equality of the two records rather than
  /// reference identity. A null obj, or an object of another type, gives false at the is check.
  /// </summary>
  public override bool Equals(object obj) {
    return obj is PrintRequestData && (this == (PrintRequestData)obj);
  }
  /// <summary>
  /// Combines the hash of every field with XOR, reading each one through its _Impl getter. One call
  /// therefore makes one native get per field, plus a reference add and release for each. XOR
  /// ignores order: fields hashing to 3 and 5 give 6 whichever comes first.
  /// </summary>
  public override int GetHashCode() {
    // Starting from 0 leaves the first field's hash unchanged, since 0 ^ h equals h. It only gives
    // the chain a uniform first term.
    return 0
      ^ RequestId_Impl.GetHashCode()
      ^ FrontBitmapData_Impl.GetHashCode()
      ^ RearBitmapData_Impl.GetHashCode()
      ^ OutputSheetOrientation_Impl.GetHashCode()
      ^ FoldingPosition_Impl.GetHashCode()
      ^ Punch_Impl.GetHashCode()
      ^ OutputDeviceId_Impl.GetHashCode()
      ^ InputTrays_Impl.GetHashCode()
      ^ DfdEndOfSet_Impl.GetHashCode()
      ^ SheetPosition_Impl.GetHashCode()
      ^ SpecialSheet_Impl.GetHashCode()
      ^ PostFuse_Impl.GetHashCode()
      ^ PunchPositions_Impl.GetHashCode()
      ^ TabPosition_Impl.GetHashCode()
      ^ TabBankSize_Impl.GetHashCode()
      ^ MaxPaperWeightForecast_Impl.GetHashCode()
      ^ MediaId_Impl.GetHashCode()
      ^ MediaPrintMode_Impl.GetHashCode()
      ^ QaMediaId_Impl.GetHashCode()
      ^ QaInputTrays_Impl.GetHashCode()
      ^ Jog_Impl.GetHashCode()
      ^ DisableUniformityCorrectionCurves_Impl.GetHashCode()
      ^ AlternateTotalCoverageLimitation_Impl.GetHashCode()
      ^ EngineRecoveryAllowed_Impl.GetHashCode()
      ^ VolumeToGroupTable_Impl.GetHashCode()
      ^ FirstSheetOfSet_Impl.GetHashCode()
      ^ LastSheetOfSet_Impl.GetHashCode()
      ^ LastSheetOfJob_Impl.GetHashCode()
      ^ EjectStackBefore_Impl.GetHashCode()
      ^ EjectStackAfter_Impl.GetHashCode()
      ;
  }
  /// <summary>
  /// Compares by native content. After the identity and null shortcuts, both handles are borrowed
  /// through Handle, passed to the native equals call, and released again.
  /// </summary>
  public static bool operator == (PrintRequestData lhs, PrintRequestData rhs) {
    // Casting to object forces a reference comparison and keeps this operator from calling itself.
    // The same instance, or two nulls, compare equal without any native call.
    if ((object)lhs == (object)rhs) { return true; }
    // Exactly one null side gives false here, so the native call below never receives a handle
    // from a null wrapper.
    if ((object)lhs == null || (object)rhs == null) { return false; }
    IntPtr p_lhs = lhs.Handle;
    IntPtr p_rhs = rhs.Handle;
    // The native call returns an int, and any nonzero value counts as equal: 1 gives true, 0 gives
    // false. The result is stored before the releases so both references are given back whatever
    // the outcome.
    bool result = CWrapper.ceiadapterimainnode_print_request_data__equals(p_lhs, p_rhs) != 0;
    // Two releases are needed, one for each Handle read above.
    CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_lhs);
    CWrapper.ceiadapterimainnode_print_request_data__remove_ref(p_rhs);
    return result;
  }
  /// <summary>
  /// Defined as the negation of ==, so the two operators always agree, including for null operands.
  /// </summary>
  public static bool operator != (PrintRequestData lhs, PrintRequestData rhs) { return !(lhs == rhs); }

  /// <summary>
  /// Builds one line of name=value pairs separated by "; ", reading each field through its public
  /// property. Every piece therefore costs a native get and a conversion.
  /// </summary>
  public override string ToString() {
    System.Text.StringBuilder b = new System.Text.StringBuilder();
    // Output starts with the class name, e.g. "PrintRequestData; request_id=...;
    // front_bitmap_data=...". The keys use the native field naming rather than the C# property
    // names.
    b.Append("PrintRequestData");
    b.Append("; request_id=");
    b.Append(RequestId.ToString());
    b.Append("; front_bitmap_data=");
    b.Append(FrontBitmapData.ToString());
    b.Append("; rear_bitmap_data=");
    b.Append(RearBitmapData.ToString());
    b.Append("; output_sheet_orientation=");
    b.Append(OutputSheetOrientation.ToString());
    b.Append("; folding_position=");
    b.Append(FoldingPosition.ToString());
    b.Append("; punch=");
    b.Append(Punch.ToString());
    b.Append("; output_device_id=");
    b.Append(OutputDeviceId.ToString());
    b.Append("; input_trays=");
    b.Append(InputTrays.ToString());
    b.Append("; dfd_end_of_set=");
    b.Append(DfdEndOfSet.ToString());
    b.Append("; sheet_position=");
    b.Append(SheetPosition.ToString());
    b.Append("; special_sheet=");
    b.Append(SpecialSheet.ToString());
    b.Append("; post_fuse=");
    b.Append(PostFuse.ToString());
    b.Append("; punch_positions=");
    b.Append(PunchPositions.ToString());
    b.Append("; tab_position=");
    // Each value's own ToString decides its text. For the int fields that is the decimal number,
    // e.g. a TabPosition of 3 gives "tab_position=3".
    b.Append(TabPosition.ToString());
    b.Append("; tab_bank_size=");
    b.Append(TabBankSize.ToString());
    b.Append("; max_paper_weight_forecast=");
    b.Append(MaxPaperWeightForecast.ToString());
    b.Append("; media_id=");
    b.Append(MediaId.ToString());
    b.Append("; media_print_mode=");
    // ToString on a string returns the string itself, so the media print mode appears exactly as
    // the converter produced it.
    b.Append(MediaPrintMode.ToString());
    b.Append("; qa_media_id=");
    b.Append(QaMediaId.ToString());
    b.Append("; qa_input_trays=");
    b.Append(QaInputTrays.ToString());
    b.Append("; jog=");
    b.Append(Jog.ToString());
    b.Append("; disable_uniformity_correction_curves=");
    // bool.ToString gives "True" or "False", so the flags read e.g.
    // "disable_uniformity_correction_curves=False".
    b.Append(DisableUniformityCorrectionCurves.ToString());
    b.Append("; alternate_total_coverage_limitation=");
    b.Append(AlternateTotalCoverageLimitation.ToString());
    b.Append("; engine_recovery_allowed=");
    b.Append(EngineRecoveryAllowed.ToString());
    b.Append("; volume_to_group_table=");
    b.Append(VolumeToGroupTable.ToString());
    b.Append("; first_sheet_of_set=");
    b.Append(FirstSheetOfSet.ToString());
    b.Append("; last_sheet_of_set=");
    b.Append(LastSheetOfSet.ToString());
    b.Append("; last_sheet_of_job=");
    b.Append(LastSheetOfJob.ToString());
    b.Append("; eject_stack_before=");
    b.Append(EjectStackBefore.ToString());
    b.Append("; eject_stack_after=");
    b.Append(EjectStackAfter.ToString());
    // Fields appear in the same order as the public properties are declared, ending with
    // eject_stack_after.
    return b.ToString();
  }

  }; // class PrintRequestData

} // package ceiadapterimainnode
