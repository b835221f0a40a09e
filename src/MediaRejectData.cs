/*
 * Holds a media reject record in native memory and exposes its six fields as managed properties;
 * the managed object stores only the native handle and a disposed flag. Each property access runs
 * through a private _Impl accessor, which takes a reference via Handle, calls the native get or
 * set for that field, converts the value with CeiadapterimainnodeConverter, and hands the
 * reference back. Copying, comparison and release go through the native copy, equals and
 * remove_ref calls. Dispose releases the handle, and the finalizer does so if Dispose was never
 * called.
 */
namespace Ixvera.IFace.Ceiadapterimainnode {
    using System;
    using System.Text;

    /// <summary>
    /// Used to report when an item of media was rejected from the non jitter path of the printer.
    /// </summary>
    public class MediaRejectData : IDisposable {
        /// <summary>
        /// Guards Dispose so the native reference in mHandle is removed at most once across
        /// explicit calls and the finalizer.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The reference this instance owns. It is created by a construct or copy call and removed
        /// only by Dispose.
        /// </summary>
        private IntPtr mHandle;

        /// <summary>
        /// A plain 32-bit integer passed through the int converter in both directions and read from
        /// native memory on each access.
        /// </summary>
        public int MediaId {
            get {
                return MediaId_Impl;
            }
            set {
                MediaId_Impl = value;
            }
        }

        /// <summary>
        /// The printer mode in which the print job was queued to be printed on.
        /// </summary>
        /// <remarks>
        /// Valid values are those which are supported by the system.
        /// </remarks>
        public string PrintMode {
            // Each read returns a new managed string converted from a temporary native string.
            // Each write hands the native setter a temporary native string, which is destructed
            // right after the call.
            get {
                return PrintMode_Impl;
            }
            set {
                PrintMode_Impl = value;
            }
        }

        /// <summary>
        /// This field will indicate the media source from where the media is pulled for printing.
        /// </summary>
        public int MediaSourceId {
            // Stored natively as an Int32 and converted like MediaId, with no range check on the
            // managed side.
            get {
                return MediaSourceId_Impl;
            }
            set {
                MediaSourceId_Impl = value;
            }
        }

        /// <summary>
        /// This field will indicate the media reject reason.
        /// </summary>
        public MediaRejectReason Reason {
            // The native side holds an Int32 code, which the converter maps to and from
            // MediaRejectReason each time the property is read or written.
            get {
                return Reason_Impl;
            }
            set {
                Reason_Impl = value;
            }
        }

        /// <summary>
        /// This field indicates the number of media i.e waste media that was fed before the media was rejected. This is helpful to account for waste feeds.
        /// </summary>
        public int WasteCount {
            // Forwards to WasteCount_Impl, which reads or writes the native record on every
            // access.
            get {
                return WasteCount_Impl;
            }
            set {
                WasteCount_Impl = value;
            }
        }

        /// <summary>
        /// Used to indicate if their should be any offset to any in-progress print.
        /// </summary>
        public int PrintGapAdjustmentHint {
            // Forwards to PrintGapAdjustmentHint_Impl; the managed side places no limits on the
            // integer passed through.
            get {
                return PrintGapAdjustmentHint_Impl;
            }
            set {
                PrintGapAdjustmentHint_Impl = value;
            }
        }

        public MediaRejectData() {
            mDisposed = false;
            // The handle from the native constructor is this instance's own reference until
            // Dispose.
            mHandle = CWrapper.ceiadapterimainnode_media_reject_data__construct();
        }

        public MediaRejectData(MediaRejectData other) {
            mDisposed = false;
            // Uses other.mHandle rather than other.Handle, so no temporary reference is added
            // around the copy call. The handle it returns becomes this instance's own reference.
            mHandle = CWrapper.ceiadapterimainnode_media_reject_data__copy(other.mHandle);
        }

        public void Dispose() {
            // The lock makes the test and update of mDisposed one step, so concurrent Dispose
            // calls still issue a single remove_ref.
            lock (this) {
                if (mDisposed == false) {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="MediaRejectData"/> is equal to the current <see cref="MediaRejectData"/>.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="MediaRejectData"/></param>
        public override bool Equals(object obj) {
            // The type check turns null and foreign types into false. Matching types are compared
            // with the == operator, and so through the native equals function.
            return (obj is MediaRejectData && this == (MediaRejectData)obj);
        }

        /// <summary>
        /// Serves as a hash function for a <see cref="MediaRejectData"/> object, suitable for use in a hash table.
        /// </summary>
        /// <returns>A hash code for the current <see cref="MediaRejectData"/>.</returns>
        public override int GetHashCode() {
            // Makes six native reads and XORs their hashes. Equal integer fields cancel each
            // other: with MediaId 7 and MediaSourceId 7, those two give 7 ^ 7 = 0. Two records
            // that differ only by swapping those two values therefore hash the same.
            return 0 ^ MediaId_Impl.GetHashCode() ^ PrintMode_Impl.GetHashCode() ^ MediaSourceId_Impl.GetHashCode() ^ Reason_Impl.GetHashCode() ^ WasteCount_Impl.GetHashCode() ^ PrintGapAdjustmentHint_Impl.GetHashCode();
        }

        public static bool operator ==(MediaRejectData lhs, MediaRejectData rhs) {
            // Identical references, including two nulls, are equal without a native call.
            if (ReferenceEquals(lhs, rhs) == true) {
                return true;
            }
            // With exactly one operand null, the result is false; otherwise both sides are live
            // wrappers.
            if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null)) {
                return false;
            }

            // Both Handle reads add a reference, which keeps the records referenced during the
            // native comparison. The two remove_ref calls below balance them before the result is
            // returned.
            IntPtr lhsHandle = lhs.Handle;
            IntPtr rhsHandle = rhs.Handle;
            // The native result is an integer, and any value other than 0 means equal.
            bool result = (CWrapper.ceiadapterimainnode_media_reject_data__equals(lhsHandle, rhsHandle) != 0);
            CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(rhsHandle);
            return result;
        }

        public static bool operator !=(MediaRejectData lhs, MediaRejectData rhs) {
            // Negates ==, so == and != always give opposite answers.
            return !(lhs == rhs);
        }

        /// <summary>
        /// Returns a string that represents the current <see cref="MediaRejectData"/>.
        /// </summary>
        /// <returns>A string that represents the current <see cref="MediaRejectData"/>.</returns>
        public override string ToString() {
            // Produces text like "MediaRejectData; media_id=7; print_mode=…; media_source_id=7;
            // reason=…; waste_count=2; print_gap_adjustment_hint=0". Each value is fetched from
            // native memory as it is appended.
            StringBuilder sb = new StringBuilder();
            sb.Append("MediaRejectData");
            sb.Append("; media_id=");
            sb.Append(MediaId.ToString());
            sb.Append("; print_mode=");
            sb.Append(PrintMode.ToString());
            sb.Append("; media_source_id=");
            sb.Append(MediaSourceId.ToString());
            sb.Append("; reason=");
            sb.Append(Reason.ToString());
            sb.Append("; waste_count=");
            sb.Append(WasteCount.ToString());
            sb.Append("; print_gap_adjustment_hint=");
            sb.Append(PrintGapAdjustmentHint.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Adds a native reference on every read, so each use must be balanced by one
        /// media_reject_data remove_ref, as every accessor here does.
        /// </summary>
        internal IntPtr Handle {
            get {
                CWrapper.ceiadapterimainnode_media_reject_data__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// Wraps a handle received from native code by passing it to the copy call. The passed
        /// handle is not released here and stays with the caller.
        /// </summary>
        internal MediaRejectData(IntPtr handle) {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_media_reject_data__copy(handle);
        }

        /// <summary>
        /// Runs Dispose so the reference is removed even without an explicit call. If Dispose
        /// already ran, the flag makes this a no-op.
        /// </summary>
        ~MediaRejectData() {
            Dispose();
        }

        /// <summary>
        /// The integer and enum accessors in this class share one order: take a reference, exchange
        /// a converted Int32 with the native getter or setter, then remove the reference.
        /// </summary>
        private int MediaId_Impl {
            get {
                Int32 fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_media_reject_data_get_media_id(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(fieldValue);
                CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_media_reject_data_set_media_id(handle, convertedValue);
                CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle);
            }
        }

        private string PrintMode_Impl {
            get {
                IntPtr fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_media_reject_data_get_print_mode(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(fieldValue);
                // The native string is destructed only after it has been converted, because the
                // conversion reads from it; the managed string returned does not refer to it.
                CWrapper.ceiadapterimainnode_string__destruct(fieldValue);
                CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_media_reject_data_set_print_mode(handle, convertedValue);
                // The temporary native string is destructed once the setter returns, so this
                // wrapper holds no native string afterwards.
                CWrapper.ceiadapterimainnode_string__destruct(convertedValue);
                CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle);
            }
        }

        private int MediaSourceId_Impl {
            get {
                Int32 fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_media_reject_data_get_media_source_id(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(fieldValue);
                CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_media_reject_data_set_media_source_id(handle, convertedValue);
                CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle);
            }
        }

        /// <summary>
        /// Reason values travel as Int32 codes, and the converter maps them to and from
        /// MediaRejectReason on both paths.
        /// </summary>
        private MediaRejectReason Reason_Impl {
            get {
                Int32 fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_media_reject_data_get_reason(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_media_reject_reason_t_TO_MediaRejectReason(fieldValue);
                CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_MediaRejectReason_TO_ceiadapterimainnode_media_reject_reason_t(value);
                CWrapper.ceiadapterimainnode_media_reject_data_set_reason(handle, convertedValue);
                CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle);
            }
        }

        /// <summary>
        /// Same integer pattern as MediaId_Impl, using the waste count functions.
        /// </summary>
        private int WasteCount_Impl {
            get {
                Int32 fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_media_reject_data_get_waste_count(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(fieldValue);
                CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_media_reject_data_set_waste_count(handle, convertedValue);
                CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle);
            }
        }

        /// <summary>
        /// Same integer pattern as MediaId_Impl, using the print gap adjustment hint functions.
        /// </summary>
        private int PrintGapAdjustmentHint_Impl {
            get {
                Int32 fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_media_reject_data_get_print_gap_adjustment_hint(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(fieldValue);
                CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_media_reject_data_set_print_gap_adjustment_hint(handle, convertedValue);
                CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle);
            }
        }
    }
}
