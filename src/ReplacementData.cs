/*
 * Declares two wrappers over native records that follow the same handle pattern: ReplacementInfo
 * holds a key and a value string, and ReplacementData holds a part type, position, serial number
 * and a ReplacementInfoList of extra entries. Each managed object stores only a native handle and
 * a disposed flag. Every property access goes through a private _Impl accessor, which takes a
 * reference via Handle, calls the native getter or setter, converts through
 * CeiadapterimainnodeConverter, and removes the reference. Equality uses the native equals
 * functions, hashing XORs field hashes, and Dispose or the finalizer releases each instance's
 * handle once.
 */
namespace Ixvera.IFace.Ceiadapterimainnode {
    using System;
    using System.Text;

    /// <summary>
    /// Object to pass Action Data to the client when Replace Event is initiated.
    /// </summary>
    public class ReplacementInfo : IDisposable {
        /// <summary>
        /// Makes Dispose release the replacement_info reference at most once, whether called
        /// explicitly, repeatedly, or from the finalizer.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The native reference owned by this instance, obtained from construct or copy and removed
        /// in Dispose.
        /// </summary>
        private IntPtr mHandle;

        /// <summary>
        /// Each read makes a new managed string from a temporary native string, and each write
        /// sends a temporary native string that is destructed after the set call.
        /// </summary>
        public string Key {
            get {
                return Key_Impl;
            }
            set {
                Key_Impl = value;
            }
        }

        /// <summary>
        /// Handled exactly like Key, through the replacement_info value getter and setter.
        /// </summary>
        public string Value {
            get {
                return Value_Impl;
            }
            set {
                Value_Impl = value;
            }
        }

        public ReplacementInfo() {
            mDisposed = false;
            // The new handle stays owned by this instance until Dispose.
            mHandle = CWrapper.ceiadapterimainnode_replacement_info__construct();
        }

        public ReplacementInfo(ReplacementInfo other) {
            mDisposed = false;
            // Reads other.mHandle directly, so no temporary reference has to be added and removed
            // around the copy call.
            mHandle = CWrapper.ceiadapterimainnode_replacement_info__copy(other.mHandle);
        }

        public void Dispose() {
            // Locking makes the mDisposed test and update atomic, so concurrent Dispose calls
            // remove the reference only once.
            lock (this) {
                if (mDisposed == false) {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_replacement_info__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="ReplacementInfo"/> is equal to the current <see cref="ReplacementInfo"/>.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="ReplacementInfo"/></param>
        public override bool Equals(object obj) {
            // Null and other types fail the type test. A ReplacementInfo is compared through ==,
            // that is, by the native equals function.
            return (obj is ReplacementInfo && this == (ReplacementInfo)obj);
        }

        /// <summary>
        /// Serves as a hash function for a <see cref="ReplacementInfo"/> object, suitable for use in a hash table.
        /// </summary>
        /// <returns>A hash code for the current <see cref="ReplacementInfo"/>.</returns>
        public override int GetHashCode() {
            // XORs the hashes of Key and Value read from native memory. Swapping key and value
            // gives the same hash, because XOR does not depend on order.
            return 0 ^ Key_Impl.GetHashCode() ^ Value_Impl.GetHashCode();
        }

        public static bool operator ==(ReplacementInfo lhs, ReplacementInfo rhs) {
            // Identical references, including two nulls, are equal without a native call.
            if (ReferenceEquals(lhs, rhs) == true) {
                return true;
            }
            // Exactly one null operand makes the pair unequal.
            if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null)) {
                return false;
            }

            // Each Handle read adds a reference for the comparison, and both are removed before
            // returning.
            IntPtr lhsHandle = lhs.Handle;
            IntPtr rhsHandle = rhs.Handle;
            // Any nonzero integer from the native function counts as equal.
            bool result = (CWrapper.ceiadapterimainnode_replacement_info__equals(lhsHandle, rhsHandle) != 0);
            CWrapper.ceiadapterimainnode_replacement_info__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_replacement_info__remove_ref(rhsHandle);
            return result;
        }

        public static bool operator !=(ReplacementInfo lhs, ReplacementInfo rhs) {
            // Defined as the negation of ==, so the two operators stay consistent.
            return !(lhs == rhs);
        }

        /// <summary>
        /// Returns a string that represents the current <see cref="ReplacementInfo"/>.
        /// </summary>
        /// <returns>A string that represents the current <see cref="ReplacementInfo"/>.</returns>
        public override string ToString() {
            // Produces text like "ReplacementInfo; key=…; value=…", with both strings fetched from
            // native memory.
            StringBuilder sb = new StringBuilder();
            sb.Append("ReplacementInfo");
            sb.Append("; key=");
            sb.Append(Key.ToString());
            sb.Append("; value=");
            sb.Append(Value.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Each read adds a replacement_info reference, which the caller has to balance with
        /// exactly one matching remove_ref.
        /// </summary>
        internal IntPtr Handle {
            get {
                CWrapper.ceiadapterimainnode_replacement_info__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// The incoming handle is only passed to the copy call and is not released here, so it
        /// stays with the caller.
        /// </summary>
        internal ReplacementInfo(IntPtr handle) {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_replacement_info__copy(handle);
        }

        ~ReplacementInfo() {
            // Falls back to Dispose when the object is collected. After an explicit Dispose,
            // mDisposed makes this a no-op.
            Dispose();
        }

        private string Key_Impl {
            get {
                IntPtr fieldValue;
                IntPtr handle = Handle;
                // The native key arrives as a string handle, which is converted first and
                // destructed afterwards, because the conversion reads it.
                CWrapper.ceiadapterimainnode_replacement_info_get_key(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(fieldValue);
                CWrapper.ceiadapterimainnode_string__destruct(fieldValue);
                CWrapper.ceiadapterimainnode_replacement_info__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                // The temporary native string is destructed right after the set call, so no native
                // string outlives this setter on the managed side.
                CWrapper.ceiadapterimainnode_replacement_info_set_key(handle, convertedValue);
                CWrapper.ceiadapterimainnode_string__destruct(convertedValue);
                CWrapper.ceiadapterimainnode_replacement_info__remove_ref(handle);
            }
        }

        /// <summary>
        /// Follows the same sequence as Key_Impl, using the replacement_info value functions.
        /// </summary>
        private string Value_Impl {
            get {
                IntPtr fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_replacement_info_get_value(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(fieldValue);
                CWrapper.ceiadapterimainnode_string__destruct(fieldValue);
                CWrapper.ceiadapterimainnode_replacement_info__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_replacement_info_set_value(handle, convertedValue);
                CWrapper.ceiadapterimainnode_string__destruct(convertedValue);
                CWrapper.ceiadapterimainnode_replacement_info__remove_ref(handle);
            }
        }
    }

    /// <summary>
    /// Object to pass details about which part was replaced to the client externally. This is used to override the individual parts data.
    /// </summary>
    public class ReplacementData : IDisposable {
        /// <summary>
        /// Guards Dispose so the replacement_data reference is removed at most once.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The reference this instance owns, created by construct or copy and removed only in
        /// Dispose.
        /// </summary>
        private IntPtr mHandle;

        /// <summary>
        /// The native side stores the part type as an Int32 code, which the converter maps to and
        /// from PartType on each access.
        /// </summary>
        public PartType PartType {
            get {
                return PartType_Impl;
            }
            set {
                PartType_Impl = value;
            }
        }

        /// <summary>
        /// This Field needs to be sent only for Fuser, Transfer Roller. This would be based on the serial number stored in Fuser Information Tag.
        /// </summary>
        public string PartPosition {
            // Read from and written to native memory on every access through temporary native
            // strings; the managed side does not check whether the part type calls for a position.
            get {
                return PartPosition_Impl;
            }
            set {
                PartPosition_Impl = value;
            }
        }

        /// <summary>
        /// Serial number of the part.
        /// </summary>
        public string SerialNumber {
            // Forwards to SerialNumber_Impl, which converts through a temporary native string on
            // every read and write.
            get {
                return SerialNumber_Impl;
            }
            set {
                SerialNumber_Impl = value;
            }
        }

        /// <summary>
        /// Vector containing key value pair of the additional info.
        /// </summary>
        public ReplacementInfoList AdditionalInfo {
            // Unlike the string fields, the list crosses the boundary as a native list handle,
            // which the accessor releases with the list's remove_ref call.
            get {
                return AdditionalInfo_Impl;
            }
            set {
                AdditionalInfo_Impl = value;
            }
        }

        public ReplacementData() {
            mDisposed = false;
            // The handle from the native constructor is owned by this instance until Dispose.
            mHandle = CWrapper.ceiadapterimainnode_replacement_data__construct();
        }

        public ReplacementData(ReplacementData other) {
            mDisposed = false;
            // Uses other.mHandle directly, so no extra reference is taken around the copy call,
            // and the returned handle becomes this instance's own.
            mHandle = CWrapper.ceiadapterimainnode_replacement_data__copy(other.mHandle);
        }

        public void Dispose() {
            // The lock keeps the mDisposed check and update together, so concurrent Dispose calls
            // issue a single remove_ref.
            lock (this) {
                if (mDisposed == false) {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_replacement_data__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="ReplacementData"/> is equal to the current <see cref="ReplacementData"/>.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="ReplacementData"/></param>
        public override bool Equals(object obj) {
            // The type test screens out null and other types; matching instances are compared with
            // ==, and so by the native equals function.
            return (obj is ReplacementData && this == (ReplacementData)obj);
        }

        /// <summary>
        /// Serves as a hash function for a <see cref="ReplacementData"/> object, suitable for use in a hash table.
        /// </summary>
        /// <returns>A hash code for the current <see cref="ReplacementData"/>.</returns>
        public override int GetHashCode() {
            // XORs the hashes of four values read from native memory. AdditionalInfo contributes
            // whatever ReplacementInfoList.GetHashCode returns for the list the getter builds.
            return 0 ^ PartType_Impl.GetHashCode() ^ PartPosition_Impl.GetHashCode() ^ SerialNumber_Impl.GetHashCode() ^ AdditionalInfo_Impl.GetHashCode();
        }

        public static bool operator ==(ReplacementData lhs, ReplacementData rhs) {
            // Identical references, including two nulls, compare equal without a native call.
            if (ReferenceEquals(lhs, rhs) == true) {
                return true;
            }
            // With exactly one operand null, the result is false; otherwise both operands are live
            // wrappers.
            if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null)) {
                return false;
            }

            // Both Handle reads add a reference for the native comparison, and both are removed
            // before the result is returned.
            IntPtr lhsHandle = lhs.Handle;
            IntPtr rhsHandle = rhs.Handle;
            // The native equals result is an integer, and any nonzero value means equal.
            bool result = (CWrapper.ceiadapterimainnode_replacement_data__equals(lhsHandle, rhsHandle) != 0);
            CWrapper.ceiadapterimainnode_replacement_data__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_replacement_data__remove_ref(rhsHandle);
            return result;
        }

        public static bool operator !=(ReplacementData lhs, ReplacementData rhs) {
            // Negates ==, so the two operators always agree.
            return !(lhs == rhs);
        }

        /// <summary>
        /// Returns a string that represents the current <see cref="ReplacementData"/>.
        /// </summary>
        /// <returns>A string that represents the current <see cref="ReplacementData"/>.</returns>
        public override string ToString() {
            // Produces text like "ReplacementData; part_type=…; part_position=…; serial_number=…;
            // additional_info=…". The last part comes from ReplacementInfoList.ToString on a list
            // freshly read from native memory.
            StringBuilder sb = new StringBuilder();
            sb.Append("ReplacementData");
            sb.Append("; part_type=");
            sb.Append(PartType.ToString());
            sb.Append("; part_position=");
            sb.Append(PartPosition.ToString());
            sb.Append("; serial_number=");
            sb.Append(SerialNumber.ToString());
            sb.Append("; additional_info=");
            sb.Append(AdditionalInfo.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Each read adds a replacement_data reference, which must be balanced by exactly one
        /// matching remove_ref, as every accessor and == here do.
        /// </summary>
        internal IntPtr Handle {
            get {
                CWrapper.ceiadapterimainnode_replacement_data__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// Passes the incoming handle to the copy call without releasing it, so the caller keeps
        /// its own reference.
        /// </summary>
        internal ReplacementData(IntPtr handle) {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_replacement_data__copy(handle);
        }

        ~ReplacementData() {
            // Releases the reference on collection when Dispose was not called. After an explicit
            // Dispose, the flag makes this call a no-op.
            Dispose();
        }

        /// <summary>
        /// Exchanges an Int32 code with the native getter or setter, converting to and from
        /// PartType, while holding a temporary reference from Handle.
        /// </summary>
        private PartType PartType_Impl {
            get {
                Int32 fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_replacement_data_get_part_type(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_part_type_t_TO_PartType(fieldValue);
                CWrapper.ceiadapterimainnode_replacement_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_PartType_TO_ceiadapterimainnode_part_type_t(value);
                CWrapper.ceiadapterimainnode_replacement_data_set_part_type(handle, convertedValue);
                CWrapper.ceiadapterimainnode_replacement_data__remove_ref(handle);
            }
        }

        private string PartPosition_Impl {
            get {
                IntPtr fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_replacement_data_get_part_position(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(fieldValue);
                // The native string is converted before it is destructed, because the conversion
                // reads from it.
                CWrapper.ceiadapterimainnode_string__destruct(fieldValue);
                CWrapper.ceiadapterimainnode_replacement_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_replacement_data_set_part_position(handle, convertedValue);
                // The temporary native string built from value is destructed right after the
                // native set call returns.
                CWrapper.ceiadapterimainnode_string__destruct(convertedValue);
                CWrapper.ceiadapterimainnode_replacement_data__remove_ref(handle);
            }
        }

        /// <summary>
        /// Follows the same get and set sequence as PartPosition_Impl, using the serial number
        /// functions.
        /// </summary>
        private string SerialNumber_Impl {
            get {
                IntPtr fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_replacement_data_get_serial_number(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(fieldValue);
                CWrapper.ceiadapterimainnode_string__destruct(fieldValue);
                CWrapper.ceiadapterimainnode_replacement_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_replacement_data_set_serial_number(handle, convertedValue);
                CWrapper.ceiadapterimainnode_string__destruct(convertedValue);
                CWrapper.ceiadapterimainnode_replacement_data__remove_ref(handle);
            }
        }

        private ReplacementInfoList AdditionalInfo_Impl {
            get {
                IntPtr fieldValue;
                IntPtr handle = Handle;
                // The getter receives a native list handle through fieldValue. It is converted
                // into a ReplacementInfoList first, and only then is the list reference removed,
                // followed by the record's reference.
                CWrapper.ceiadapterimainnode_replacement_data_get_additional_info(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_replacement_info_list_h_TO_ReplacementInfoList(fieldValue);
                CWrapper.ceiadapterimainnode_replacement_info_list__remove_ref(fieldValue);
                CWrapper.ceiadapterimainnode_replacement_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                // The converter produces a native list handle for value, which is passed to the
                // setter. That handle's reference is removed afterwards, so this setter keeps no
                // list reference of its own.
                var convertedValue = CeiadapterimainnodeConverter.Convert_ReplacementInfoList_TO_ceiadapterimainnode_replacement_info_list_h(value);
                CWrapper.ceiadapterimainnode_replacement_data_set_additional_info(handle, convertedValue);
                CWrapper.ceiadapterimainnode_replacement_info_list__remove_ref(convertedValue);
                CWrapper.ceiadapterimainnode_replacement_data__remove_ref(handle);
            }
        }
    }
}
