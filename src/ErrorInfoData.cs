/*
 * Wraps an error-information record that lives in native memory, so the managed object holds only
 * a handle and a disposed flag and keeps no copies of field values. Each public property forwards
 * to a private _Impl accessor, which takes a counted reference through Handle, calls the matching
 * native get or set function, converts the value with CeiadapterimainnodeConverter, and removes
 * the reference before returning. Equality is decided by the native equals function, the hash is
 * an XOR of the field values, and Dispose or the finalizer releases the instance's own reference
 * at most once.
 */
namespace Ixvera.IFace.Ceiadapterimainnode {
    using System;
    using System.Text;

    /// <summary>
    /// Details about the individual errors
    /// </summary>
    public class ErrorInfoData : IDisposable {
        /// <summary>
        /// Set under the instance lock in Dispose, so the reference held in mHandle is released at
        /// most once, whether Dispose is called directly, repeatedly, or from the finalizer.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The instance's own native reference. It comes from a construct or copy call and is
        /// released only in Dispose; references for single calls are taken through the Handle
        /// property instead.
        /// </summary>
        private IntPtr mHandle;

        /// <summary>
        /// Every read or write goes to the native record, so two consecutive reads make two native
        /// calls and nothing is cached between them.
        /// </summary>
        public int ErrorCode {
            get {
                return ErrorCode_Impl;
            }
            set {
                ErrorCode_Impl = value;
            }
        }

        /// <summary>
        /// The native side stores this as an Int32 code, which the converter maps to and from
        /// ErrorType on every access.
        /// </summary>
        public ErrorType ErrorType {
            get {
                return ErrorType_Impl;
            }
            set {
                ErrorType_Impl = value;
            }
        }

        /// <summary>
        /// Each access crosses the string boundary: the getter builds a new managed string from a
        /// temporary native string, and the setter builds a temporary native string from the value.
        /// </summary>
        public string TechnicalMri {
            get {
                return TechnicalMri_Impl;
            }
            set {
                TechnicalMri_Impl = value;
            }
        }

        public int UsageCount {
            get {
                return UsageCount_Impl;
            }
            set {
                UsageCount_Impl = value;
            }
        }

        public string ErrorName {
            get {
                return ErrorName_Impl;
            }
            set {
                ErrorName_Impl = value;
            }
        }

        /// <summary>
        /// Full Error Logstring with details about the error for analysis.
        /// </summary>
        public string ErrorLogString {
            get {
                return ErrorLogString_Impl;
            }
            set {
                ErrorLogString_Impl = value;
            }
        }

        public ErrorInfoData() {
            mDisposed = false;
            // The new handle becomes this instance's own reference, and Dispose later releases it.
            mHandle = CWrapper.ceiadapterimainnode_error_info_data__construct();
        }

        public ErrorInfoData(ErrorInfoData other) {
            mDisposed = false;
            // Reads other.mHandle directly instead of other.Handle, so no extra reference is added
            // and none has to be removed afterwards. The handle returned by the copy call is
            // stored as this instance's own reference.
            mHandle = CWrapper.ceiadapterimainnode_error_info_data__copy(other.mHandle);
        }

        public void Dispose() {
            // Locking on the instance makes the check and update of mDisposed atomic, so two
            // threads calling Dispose together still issue a single remove_ref.
            lock (this) {
                if (mDisposed == false) {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_error_info_data__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="ErrorInfoData"/> is equal to the current <see cref="ErrorInfoData"/>.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="ErrorInfoData"/></param>
        public override bool Equals(object obj) {
            // The type test rejects null and other types before the cast. The comparison itself is
            // done by the == operator, so equality comes from the native equals function rather
            // than from managed reference identity.
            return (obj is ErrorInfoData && this == (ErrorInfoData)obj);
        }

        /// <summary>
        /// Serves as a hash function for a <see cref="ErrorInfoData"/> object, suitable for use in a hash table.
        /// </summary>
        /// <returns>A hash code for the current <see cref="ErrorInfoData"/>.</returns>
        public override int GetHashCode() {
            // Reads all six fields through their native getters and XORs their hashes; the leading
            // 0 leaves the result unchanged. XOR cancels equal terms: with ErrorCode 5 and
            // UsageCount 5, those two contribute 5 ^ 5 = 0, so the hash then depends only on the
            // other four fields.
            return 0 ^ ErrorCode_Impl.GetHashCode() ^ ErrorType_Impl.GetHashCode() ^ TechnicalMri_Impl.GetHashCode() ^ UsageCount_Impl.GetHashCode() ^ ErrorName_Impl.GetHashCode() ^ ErrorLogString_Impl.GetHashCode();
        }

        public static bool operator ==(ErrorInfoData lhs, ErrorInfoData rhs) {
            // The same reference on both sides, including two nulls, is treated as equal without
            // any native call.
            if (ReferenceEquals(lhs, rhs) == true) {
                return true;
            }
            // Past this check, exactly one null operand means unequal, and otherwise both operands
            // are live wrappers.
            if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null)) {
                return false;
            }

            // Each Handle read adds a reference, which keeps both native records referenced during
            // the equals call. Both references are removed below before the result is returned.
            IntPtr lhsHandle = lhs.Handle;
            IntPtr rhsHandle = rhs.Handle;
            // The native function returns an integer, and any nonzero value counts as equal.
            bool result = (CWrapper.ceiadapterimainnode_error_info_data__equals(lhsHandle, rhsHandle) != 0);
            CWrapper.ceiadapterimainnode_error_info_data__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_error_info_data__remove_ref(rhsHandle);
            return result;
        }

        public static bool operator !=(ErrorInfoData lhs, ErrorInfoData rhs) {
            // Defined as the negation of ==, so the two operators cannot disagree.
            return !(lhs == rhs);
        }

        /// <summary>
        /// Returns a string that represents the current <see cref="ErrorInfoData"/>.
        /// </summary>
        /// <returns>A string that represents the current <see cref="ErrorInfoData"/>.</returns>
        public override string ToString() {
            // Builds text such as "ErrorInfoData; error_code=5; error_type=…" with the fields in
            // declaration order. Each field is read freshly from native memory, and the enum
            // appears as its member name.
            StringBuilder sb = new StringBuilder();
            sb.Append("ErrorInfoData");
            sb.Append("; error_code=");
            sb.Append(ErrorCode.ToString());
            sb.Append("; error_type=");
            sb.Append(ErrorType.ToString());
            sb.Append("; technical_mri=");
            sb.Append(TechnicalMri.ToString());
            sb.Append("; usage_count=");
            sb.Append(UsageCount.ToString());
            sb.Append("; error_name=");
            sb.Append(ErrorName.ToString());
            sb.Append("; error_log_string=");
            sb.Append(ErrorLogString.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Each read adds a native reference before returning the raw handle. Every caller must
        /// therefore pair it with exactly one matching remove_ref, as the _Impl accessors and ==
        /// do; a read that is never released leaves an extra reference on the native record.
        /// </summary>
        internal IntPtr Handle {
            get {
                CWrapper.ceiadapterimainnode_error_info_data__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// Used for handles that come from native calls. The passed handle goes only into the copy
        /// call and is not released here, so the caller keeps its own reference.
        /// </summary>
        internal ErrorInfoData(IntPtr handle) {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_error_info_data__copy(handle);
        }

        ~ErrorInfoData() {
            // Calling Dispose here releases the instance's reference when the object is collected
            // without an explicit Dispose. After an earlier Dispose, the mDisposed flag turns this
            // call into a no-op.
            Dispose();
        }

        /// <summary>
        /// The integer and enum accessors all follow the same pattern: take a reference, exchange a
        /// 32-bit value with the native getter or setter, convert it through
        /// CeiadapterimainnodeConverter, and remove the reference. The handle stays referenced for
        /// the whole native exchange.
        /// </summary>
        private int ErrorCode_Impl {
            get {
                Int32 fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_error_info_data_get_error_code(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(fieldValue);
                CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_error_info_data_set_error_code(handle, convertedValue);
                CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle);
            }
        }

        private ErrorType ErrorType_Impl {
            get {
                Int32 fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_error_info_data_get_error_type(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_error_type_t_TO_ErrorType(fieldValue);
                CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_ErrorType_TO_ceiadapterimainnode_error_type_t(value);
                CWrapper.ceiadapterimainnode_error_info_data_set_error_type(handle, convertedValue);
                CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle);
            }
        }

        private string TechnicalMri_Impl {
            get {
                IntPtr fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_error_info_data_get_technical_mri(handle, out fieldValue);
                // The value is converted to a managed string first, because the conversion reads
                // the native string. The native string is destructed only after that, and the
                // returned managed string does not depend on it.
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(fieldValue);
                CWrapper.ceiadapterimainnode_string__destruct(fieldValue);
                CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_error_info_data_set_technical_mri(handle, convertedValue);
                // The temporary native string made from value is destructed as soon as the set
                // call returns, so this wrapper holds no native string afterwards.
                CWrapper.ceiadapterimainnode_string__destruct(convertedValue);
                CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle);
            }
        }

        private int UsageCount_Impl {
            get {
                Int32 fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_error_info_data_get_usage_count(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(fieldValue);
                CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_error_info_data_set_usage_count(handle, convertedValue);
                CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle);
            }
        }

        /// <summary>
        /// Follows the same get and set sequence as TechnicalMri_Impl, using the error name
        /// functions.
        /// </summary>
        private string ErrorName_Impl {
            get {
                IntPtr fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_error_info_data_get_error_name(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(fieldValue);
                CWrapper.ceiadapterimainnode_string__destruct(fieldValue);
                CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_error_info_data_set_error_name(handle, convertedValue);
                CWrapper.ceiadapterimainnode_string__destruct(convertedValue);
                CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle);
            }
        }

        /// <summary>
        /// Follows the same get and set sequence as TechnicalMri_Impl, using the error log string
        /// functions.
        /// </summary>
        private string ErrorLogString_Impl {
            get {
                IntPtr fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_error_info_data_get_error_log_string(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(fieldValue);
                CWrapper.ceiadapterimainnode_string__destruct(fieldValue);
                CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_error_info_data_set_error_log_string(handle, convertedValue);
                CWrapper.ceiadapterimainnode_string__destruct(convertedValue);
                CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle);
            }
        }
    }
}
