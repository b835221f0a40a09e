/*
 * Wraps a native bitmap-data record reached through a reference-counted handle, reading and
 * writing each of its eleven fields with CWrapper calls and converting values with
 * CeiadapterimainnodeConverter. Each instance owns one reference from construction until Dispose
 * or the finalizer releases it. Every field access takes an extra reference through Handle and
 * releases it with remove_ref once the native call returns, so the count ends where it started.
 * Equality, hashing and ToString hold no cached values; they read the fields from the native side
 * on each call.
 */
namespace Ixvera.IFace.Ceiadapterimainnode {
  /// <summary>
  /// Disposal releases the single native reference this instance owns; after that, mHandle still
  /// holds the old pointer value but this class no longer owns a reference to it.
  /// </summary>
  public class BitmapData:System.IDisposable
  {
    /// <summary>
    /// Set once, under the lock in Dispose, so that an explicit Dispose followed later by the
    /// finalizer releases the owned reference only one time.
    /// </summary>
    private bool mDisposed;
    /// <summary>
    /// Native handle this instance holds one reference to; code outside the constructors and
    /// Dispose reaches it through Handle, which adds a reference first.
    /// </summary>
    private System.IntPtr mHandle;
    public BitmapData()
    {
      mDisposed = false;
      mHandle = CWrapper.ceiadapterimainnode_bitmap_data__construct();
    }
    /// <summary>
    /// Reads other.mHandle directly instead of going through Handle, so no extra reference is taken
    /// and none has to be released here; a null other throws NullReferenceException before any
    /// native call.
    /// </summary>
    public BitmapData(BitmapData other)
    {
      mDisposed = false;
      
      mHandle = CWrapper.ceiadapterimainnode_bitmap_data__copy(other.mHandle);
    }
    public void Dispose()
    {
      // Locking makes the check and the set of mDisposed one step, so two threads calling Dispose
      // together cannot both reach remove_ref.
      lock (this)
      {
        if (!mDisposed)
        {
          mDisposed = true;
          CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(mHandle);
        }
      }
    }
    /// <summary>
    /// Delegates to the == operator, so a non-BitmapData or null argument gives false and anything
    /// else is compared field by field on the native side.
    /// </summary>
    public override bool Equals(object obj)
    {
      return (obj is BitmapData) && this == (BitmapData)obj;
    }
    /// <summary>
    /// XORs the hash codes of all eleven fields, each read through its _Impl getter, so one call
    /// makes eleven native reads. Equal values cancel under XOR: with ImageSizeX and ImageSizeY
    /// both 100, their two int hashes of 100 XOR to 0 and add nothing to the result.
    /// </summary>
    public override int GetHashCode()
    {
      return 0
        ^ BitmapId_Impl.GetHashCode()
        ^ ColorMode_Impl.GetHashCode()
        ^ BitmapSource_Impl.GetHashCode()
        ^ ImageSizeX_Impl.GetHashCode()
        ^ ImageSizeY_Impl.GetHashCode()
        ^ BitmapImageOffsetX_Impl.GetHashCode()
        ^ BitmapImageOffsetY_Impl.GetHashCode()
        ^ SheetImageOffsetX_Impl.GetHashCode()
        ^ SheetImageOffsetY_Impl.GetHashCode()
        ^ Rotation_Impl.GetHashCode()
        ^ DistanceToWhite2Volume_Impl.GetHashCode()
      ;
    }
    /// <summary>
    /// Same reference, including both null, returns true at once; exactly one null returns false;
    /// otherwise the native equals call decides.
    /// </summary>
    public static bool operator ==(BitmapData lhs, BitmapData rhs)
    {
      if (object.ReferenceEquals(lhs, rhs))
      {
        return true;
      }
      if (object.ReferenceEquals(lhs, null) || object.ReferenceEquals(rhs, null))
      {
        return false;
      }
      // Each Handle read adds a reference so both records stay alive during the native comparison;
      // the two remove_ref calls below release those references after the result is taken.
      System.IntPtr lhsHandle = lhs.Handle;
      System.IntPtr rhsHandle = rhs.Handle;
      // The native call returns an int, and any nonzero value counts as equal.
      bool result = CWrapper.ceiadapterimainnode_bitmap_data__equals(lhsHandle, rhsHandle) != 0;
      CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(lhsHandle);
      CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(rhsHandle);
      return result;
    }
    public static bool operator !=(BitmapData lhs, BitmapData rhs)
    {
      return !(lhs == rhs);
    }
    /// <summary>
    /// Calls ToString on each public property, so every field is fetched from the native side once
    /// per call, in the fixed order written out below.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder builder = new System.Text.StringBuilder();
      builder.Append("BitmapData");
      builder.Append("; bitmap_id=");
      builder.Append(BitmapId.ToString());
      builder.Append("; color_mode=");
      builder.Append(ColorMode.ToString());
      builder.Append("; bitmap_source=");
      builder.Append(BitmapSource.ToString());
      builder.Append("; image_size_x=");
      builder.Append(ImageSizeX.ToString());
      builder.Append("; image_size_y=");
      builder.Append(ImageSizeY.ToString());
      builder.Append("; bitmap_image_offset_x=");
      builder.Append(BitmapImageOffsetX.ToString());
      builder.Append("; bitmap_image_offset_y=");
      builder.Append(BitmapImageOffsetY.ToString());
      builder.Append("; sheet_image_offset_x=");
      builder.Append(SheetImageOffsetX.ToString());
      builder.Append("; sheet_image_offset_y=");
      builder.Append(SheetImageOffsetY.ToString());
      builder.Append("; rotation=");
      builder.Append(Rotation.ToString());
      builder.Append("; distance_to_white2_volume=");
      builder.Append(DistanceToWhite2Volume.ToString());
      return builder.ToString();
    }
    /// <summary>
    /// Every read of this getter adds one native reference, so each caller must pair it with a
    /// bitmap_data__remove_ref call, as every accessor in this class does. A read without the
    /// matching release leaves the native count one higher.
    /// </summary>
    internal System.IntPtr Handle
    {
      get
      {
        CWrapper.ceiadapterimainnode_bitmap_data__add_ref(mHandle);
        return mHandle;
      }
    }
    /// <summary>
    /// Stores the result of the copy call rather than the given pointer, so the caller keeps
    /// whatever reference it passed in and remains responsible for releasing it.
    /// </summary>
    internal BitmapData(System.IntPtr handle)
    {
      mDisposed = false;
      mHandle = CWrapper.ceiadapterimainnode_bitmap_data__copy(handle);
    }
    /// <summary>
    /// Releases the owned reference when Dispose was never called. Dispose does not suppress
    /// finalization, so after an explicit Dispose this still runs, and the mDisposed check makes it
    /// do nothing.
    /// </summary>
    ~BitmapData()
    {
  Dispose();
    }
    /// <summary>
    /// Getter pattern shared by the int fields below: take a reference, read through an out
    /// parameter, convert with the int converter, release, and then return. The setter converts
    /// first, writes, and then releases.
    /// </summary>
    private int BitmapId_Impl
    {
      get
      {
        int result;
        System.IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_bitmap_data_get_bitmap_id(handle, out result);
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
        return result2;
      }
      set
      {
        System.IntPtr handle = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_bitmap_data_set_bitmap_id(handle, value2);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
      }
    }
    /// <summary>
    /// The native side carries the color mode as an int, and the converter maps it to the ColorMode
    /// enum in each direction.
    /// </summary>
    private ColorMode ColorMode_Impl
    {
      get
      {
        int int_t;
        System.IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_bitmap_data_get_color_mode(handle, out int_t);
        ColorMode result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_color_mode_t_TO_ColorMode(int_t);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
        return result;
      }
      set
      {
        System.IntPtr handle = Handle;
        int int_t = CeiadapterimainnodeConverter.Convert_ColorMode_TO_ceiadapterimainnode_color_mode_t(value);
        CWrapper.ceiadapterimainnode_bitmap_data_set_color_mode(handle, int_t);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
      }
    }
    private string BitmapSource_Impl
    {
      get
      {
        // A native string handle comes back through the out parameter and this getter must free
        // it. The conversion to a .NET string has to happen before the destruct call, which is why
        // destruct follows the Convert line.
        System.IntPtr string_h;
        System.IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_bitmap_data_get_bitmap_source(handle, out string_h);
        string result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(string_h);
        CWrapper.ceiadapterimainnode_string__destruct(string_h);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
        return result;
      }
      set
      {
        System.IntPtr handle = Handle;
        // The converter creates a temporary native string from value, and the setter destructs it
        // straight after the set call.
        System.IntPtr string_h = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
        CWrapper.ceiadapterimainnode_bitmap_data_set_bitmap_source(handle, string_h);
        CWrapper.ceiadapterimainnode_string__destruct(string_h);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
      }
    }
    private int ImageSizeX_Impl
    {
      get
      {
        int result;
        System.IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_bitmap_data_get_image_size_x(handle, out result);
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
        return result2;
      }
      set
      {
        System.IntPtr handle = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_bitmap_data_set_image_size_x(handle, value2);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
      }
    }
    private int ImageSizeY_Impl
    {
      get
      {
        int result;
        System.IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_bitmap_data_get_image_size_y(handle, out result);
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
        return result2;
      }
      set
      {
        System.IntPtr handle = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_bitmap_data_set_image_size_y(handle, value2);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
      }
    }
    private int BitmapImageOffsetX_Impl
    {
      get
      {
        int result;
        System.IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_bitmap_data_get_bitmap_image_offset_x(handle, out result);
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
        return result2;
      }
      set
      {
        System.IntPtr handle = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_bitmap_data_set_bitmap_image_offset_x(handle, value2);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
      }
    }
    private int BitmapImageOffsetY_Impl
    {
      get
      {
        int result;
        System.IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_bitmap_data_get_bitmap_image_offset_y(handle, out result);
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
        return result2;
      }
      set
      {
        System.IntPtr handle = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_bitmap_data_set_bitmap_image_offset_y(handle, value2);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
      }
    }
    private int SheetImageOffsetX_Impl
    {
      get
      {
        int result;
        System.IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_bitmap_data_get_sheet_image_offset_x(handle, out result);
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
        return result2;
      }
      set
      {
        System.IntPtr handle = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_bitmap_data_set_sheet_image_offset_x(handle, value2);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
      }
    }
    private int SheetImageOffsetY_Impl
    {
      get
      {
        int result;
        System.IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_bitmap_data_get_sheet_image_offset_y(handle, out result);
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
        return result2;
      }
      set
      {
        System.IntPtr handle = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_bitmap_data_set_sheet_image_offset_y(handle, value2);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
      }
    }
    private int Rotation_Impl
    {
      get
      {
        int result;
        System.IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_bitmap_data_get_rotation(handle, out result);
        int result2 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(result);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
        return result2;
      }
      set
      {
        System.IntPtr handle = Handle;
        int value2 = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_bitmap_data_set_rotation(handle, value2);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
      }
    }
    private DTW2Vcurves DistanceToWhite2Volume_Impl
    {
      get
      {
        // The native call returns a curves handle that this getter releases with
        // d_t_w2_vcurves__remove_ref. The DTW2Vcurves result is built by the converter before that
        // release.
        System.IntPtr d_t_w2_vcurves_h;
        System.IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_bitmap_data_get_distance_to_white2_volume(handle, out d_t_w2_vcurves_h);
        DTW2Vcurves result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_d_t_w2_vcurves_h_TO_DTW2Vcurves(d_t_w2_vcurves_h);
        CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(d_t_w2_vcurves_h);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
        return result;
      }
      set
      {
        System.IntPtr handle = Handle;
        // The converter produces a curves handle, and the setter releases one reference to it
        // after passing it to the native set call.
        System.IntPtr d_t_w2_vcurves_h = CeiadapterimainnodeConverter.Convert_DTW2Vcurves_TO_ceiadapterimainnode_d_t_w2_vcurves_h(value);
        CWrapper.ceiadapterimainnode_bitmap_data_set_distance_to_white2_volume(handle, d_t_w2_vcurves_h);
        CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(d_t_w2_vcurves_h);
        CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle);
      }
    }
    /// <summary>
    /// The public properties only forward to their _Impl counterparts, so each read or write is one
    /// full native round trip. Reading the same property twice makes two native calls.
    /// </summary>
    public int BitmapId
    {
      get
      {
        return BitmapId_Impl;
      }
      set
      {
        BitmapId_Impl = value;
      }
    }
    public ColorMode ColorMode
    {
      get
      {
        return ColorMode_Impl;
      }
      set
      {
        ColorMode_Impl = value;
      }
    }
    public string BitmapSource
    {
      get
      {
        return BitmapSource_Impl;
      }
      set
      {
        BitmapSource_Impl = value;
      }
    }
    public int ImageSizeX
    {
      get
      {
        return ImageSizeX_Impl;
      }
      set
      {
        ImageSizeX_Impl = value;
      }
    }
    public int ImageSizeY
    {
      get
      {
        return ImageSizeY_Impl;
      }
      set
      {
        ImageSizeY_Impl = value;
      }
    }
    public int BitmapImageOffsetX
    {
      get
      {
        return BitmapImageOffsetX_Impl;
      }
      set
      {
        BitmapImageOffsetX_Impl = value;
      }
    }
    public int BitmapImageOffsetY
    {
      get
      {
        return BitmapImageOffsetY_Impl;
      }
      set
      {
        BitmapImageOffsetY_Impl = value;
      }
    }
    public int SheetImageOffsetX
    {
      get
      {
        return SheetImageOffsetX_Impl;
      }
      set
      {
        SheetImageOffsetX_Impl = value;
      }
    }
    public int SheetImageOffsetY
    {
      get
      {
        return SheetImageOffsetY_Impl;
      }
      set
      {
        SheetImageOffsetY_Impl = value;
      }
    }
    public int Rotation
    {
      get
      {
        return Rotation_Impl;
      }
      set
      {
        Rotation_Impl = value;
      }
    }
    /// <summary>
    /// Each read returns a DTW2Vcurves value produced by the converter; this property does not
    /// cache it.
    /// </summary>
    public DTW2Vcurves DistanceToWhite2Volume
    {
      get
      {
        return DistanceToWhite2Volume_Impl;
      }
      set
      {
        DistanceToWhite2Volume_Impl = value;
      }
    }
  }
}
