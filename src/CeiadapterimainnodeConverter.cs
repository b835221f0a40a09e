// Warning: Do not modify! Generated file.

namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Translates values in both directions between managed C# types and the raw values and native
    /// handles passed to CWrapper calls. Ints and doubles pass through unchanged, booleans become
    /// bytes, strings go through a temporary zero-terminated UTF-8 buffer, and enums are cast to
    /// and from int. Outbound struct objects are copied through CWrapper, and one reference on the
    /// source handle is released. Inbound struct handles are wrapped in new managed objects. List
    /// converters build or read native lists one element at a time using the struct, enum and int
    /// converters. Interface converters first look up an existing handle or object and create a new
    /// one only when the lookup finds nothing.
    /// </summary>
    public class CeiadapterimainnodeConverter
    {
        // Conversion methods for primitive types

        public static int Convert_int_TO_ceiadapterimainnode__int_t(int value)
        {
            // Returns the value unchanged: the native int and the managed int are the same 32-bit
            // number here, so there is no range check and no conversion in either direction.
            return value;
        }

        /// <summary>
        /// Inverse of the method above and also an identity, so a round trip returns the original
        /// number, including negative values and int.MinValue.
        /// </summary>
        public static int Convert_ceiadapterimainnode__int_t_TO_int(int value)
        {
            return value;
        }

        public static double Convert_double_TO_ceiadapterimainnode__double_t(double value)
        {
            // Returns the double as it is; NaN, the infinities and negative zero pass through
            // untouched because no arithmetic is applied.
            return value;
        }

        public static double Convert_ceiadapterimainnode__double_t_TO_double(double value)
        {
            // Identity inverse of the double conversion above.
            return value;
        }

        public static byte Convert_bool_TO_ceiadapterimainnode__boolean_t(bool value)
        {
            // Encodes true as byte 1 and false as byte 0; this method produces no other byte
            // value.
            return (byte)(value ? 1 : 0);
        }

        public static bool Convert_ceiadapterimainnode__boolean_t_TO_bool(byte value)
        {
            // Any non-zero byte decodes as true, so a native 2 or 255 becomes true just like 1,
            // and only 0 gives false; encoding that result again yields 1, not the original byte.
            return value != 0;
        }

        public static System.IntPtr Convert_string_TO_ceiadapterimainnode__string_h(string value)
        {
            // A null string maps to a zero handle without calling CWrapper, and the reverse
            // converter maps a zero handle back to null, so null survives a round trip.
            if (value == null)
            {
                return System.IntPtr.Zero;
            }
            else
            {
                // The UTF-8 bytes carry no terminator yet; "héllo" encodes to 6 bytes because é
                // takes two.
                var buffer = System.Text.Encoding.UTF8.GetBytes(value);
                // Reserves one byte beyond the encoded text for the zero terminator. SizeOf(byte)
                // is 1, so "héllo" needs 1 * (6 + 1) = 7 bytes and an empty string needs 1.
                var size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(byte)) * (buffer.Length + 1);
                // The garbage collector does not move memory from AllocHGlobal, so its address can
                // be given to the native construct call; the memory is freed a few lines below.
                var handle = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
                // Copies only the encoded bytes. For an empty string it copies nothing, and the
                // buffer then holds only the terminator written next.
                System.Runtime.InteropServices.Marshal.Copy(buffer, 0, handle, buffer.Length);
                // Writes the zero terminator at offset buffer.Length, the last reserved byte
                // (offset 6 for "héllo"). A '\0' character inside value is also encoded as a zero
                // byte, so the buffer would then contain a zero before this terminator.
                System.Runtime.InteropServices.Marshal.WriteByte(handle, buffer.Length, 0);
                // Builds the native string from the temporary buffer; the caller receives this
                // handle, not the buffer.
                var result = CWrapper.ceiadapterimainnode_string__construct(handle);
                // Frees the temporary buffer as soon as construct returns, so the buffer exists
                // only for that call and nothing may refer to it after this method returns.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(handle);
                return result;
            }
        }

        public static string Convert_ceiadapterimainnode__string_h_TO_string(System.IntPtr value)
        {
            // A zero handle decodes to null rather than to an empty string, which matches the null
            // check in the encoder above.
            if (value == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                // Reads the handle value as the address of a zero-terminated byte sequence and
                // measures it first, because Marshal.Copy needs an exact byte count.
                int length;
                // Scans one byte at a time up to the first zero. ReadByte returns an unsigned
                // byte, so "> 0" means the same as "!= 0". UTF-8 bytes of non-ASCII characters are
                // all 0x80 or above, so they never end the scan early. For "ab", the bytes 0x61
                // 0x62 0x00 give a length of 2.
                for (length = 0; System.Runtime.InteropServices.Marshal.ReadByte(value, length) > 0; ++length)
                {
                }
                // Allocates exactly length bytes, so the terminator is not copied; an empty native
                // string gives a zero-length array.
                var buffer = new byte[length];
                System.Runtime.InteropServices.Marshal.Copy(value, buffer, 0, length);
                // Decodes the counted bytes as UTF-8. An empty array yields "" rather than null,
                // and Encoding.UTF8 replaces invalid byte sequences with U+FFFD instead of
                // throwing.
                return System.Text.Encoding.UTF8.GetString(buffer);
            }
        }

        // Conversion methods for C-native types

        public static int Convert_Unsignedinteger_TO_ceiadapterimainnode_unsignedinteger_t(int value)
        {
            // Passes the int through unchanged, the same as the plain int converter; the sign is
            // kept and there is no range check.
            return value;
        }

        public static int Convert_ceiadapterimainnode_unsignedinteger_t_TO_Unsignedinteger(int value)
        {
            // Identity inverse of the conversion above.
            return value;
        }

        public static int Convert_StartTestResult_TO_ceiadapterimainnode_start_test_result_t(StartTestResult value)
        {
            // Casts the enum member to its numeric value, which becomes the native int.
            return (int)value;
        }

        public static StartTestResult Convert_ceiadapterimainnode_start_test_result_t_TO_StartTestResult(int value)
        {
            // The cast checks nothing, so an int that matches no declared member still yields a
            // StartTestResult holding that number; for example, 99 becomes (StartTestResult)99.
            // Code that switches on the result needs a default branch.
            return (StartTestResult)value;
        }

        public static int Convert_TestEndedStatus_TO_ceiadapterimainnode_test_ended_status_t(TestEndedStatus value)
        {
            // Casts to the numeric value of the member, in the same way as the other enum
            // encoders.
            return (int)value;
        }

        public static TestEndedStatus Convert_ceiadapterimainnode_test_ended_status_t_TO_TestEndedStatus(int value)
        {
            // Uses the same unchecked cast, so a native status outside the declared members is
            // kept as its raw number rather than rejected.
            return (TestEndedStatus)value;
        }

        public static int Convert_MediaRejectReason_TO_ceiadapterimainnode_media_reject_reason_t(MediaRejectReason value)
        {
            // Encodes the reason as its numeric value.
            return (int)value;
        }

        public static MediaRejectReason Convert_ceiadapterimainnode_media_reject_reason_t_TO_MediaRejectReason(int value)
        {
            // An undefined native reason still becomes a MediaRejectReason; Enum.IsDefined is
            // false for such a value, and ToString prints the number.
            return (MediaRejectReason)value;
        }

        public static int Convert_PartType_TO_ceiadapterimainnode_part_type_t(PartType value)
        {
            // Encodes the part type as a plain int.
            return (int)value;
        }

        public static PartType Convert_ceiadapterimainnode_part_type_t_TO_PartType(int value)
        {
            // Casts without validation; the numbers on both sides must agree for members to map to
            // each other.
            return (PartType)value;
        }

        public static int Convert_ErrorType_TO_ceiadapterimainnode_error_type_t(ErrorType value)
        {
            // Encodes the error type as its numeric value.
            return (int)value;
        }

        public static ErrorType Convert_ceiadapterimainnode_error_type_t_TO_ErrorType(int value)
        {
            // An int outside the declared members becomes an ErrorType holding that number; no
            // exception is raised.
            return (ErrorType)value;
        }

        public static int Convert_ActionRequestResultType_TO_ceiadapterimainnode_action_request_result_type_t(ActionRequestResultType value)
        {
            // Encodes the result type as an int.
            return (int)value;
        }

        public static ActionRequestResultType Convert_ceiadapterimainnode_action_request_result_type_t_TO_ActionRequestResultType(int value)
        {
            // Unchecked cast from the native int.
            return (ActionRequestResultType)value;
        }

        public static int Convert_MediaOrientation_TO_ceiadapterimainnode_media_orientation_t(MediaOrientation value)
        {
            // Encodes the orientation as its numeric value.
            return (int)value;
        }

        public static MediaOrientation Convert_ceiadapterimainnode_media_orientation_t_TO_MediaOrientation(int value)
        {
            // Unchecked cast; a round trip of any int through this pair returns the same int.
            return (MediaOrientation)value;
        }

        public static int Convert_StapleType_TO_ceiadapterimainnode_staple_type_t(StapleType value)
        {
            // Encodes the staple type as an int.
            return (int)value;
        }

        public static StapleType Convert_ceiadapterimainnode_staple_type_t_TO_StapleType(int value)
        {
            // Unchecked cast, as in the other enum decoders.
            return (StapleType)value;
        }

        public static int Convert_OutputDeviceType_TO_ceiadapterimainnode_output_device_type_t(OutputDeviceType value)
        {
            // Encodes the device type as its numeric value.
            return (int)value;
        }

        public static OutputDeviceType Convert_ceiadapterimainnode_output_device_type_t_TO_OutputDeviceType(int value)
        {
            // Unchecked cast from the native int.
            return (OutputDeviceType)value;
        }

        public static int Convert_FoldingType_TO_ceiadapterimainnode_folding_type_t(FoldingType value)
        {
            // Encodes the folding type as an int.
            return (int)value;
        }

        public static FoldingType Convert_ceiadapterimainnode_folding_type_t_TO_FoldingType(int value)
        {
            // Unchecked cast; undefined numbers are kept as they are.
            return (FoldingType)value;
        }

        public static int Convert_TrimType_TO_ceiadapterimainnode_trim_type_t(TrimType value)
        {
            // Encodes the trim type as its numeric value.
            return (int)value;
        }

        public static TrimType Convert_ceiadapterimainnode_trim_type_t_TO_TrimType(int value)
        {
            // Unchecked cast from the native int.
            return (TrimType)value;
        }

        public static int Convert_SheetOrientationType_TO_ceiadapterimainnode_sheet_orientation_type_t(SheetOrientationType value)
        {
            // Encodes the sheet orientation as an int.
            return (int)value;
        }

        public static SheetOrientationType Convert_ceiadapterimainnode_sheet_orientation_type_t_TO_SheetOrientationType(int value)
        {
            // Unchecked cast; a native value with no matching member still produces a
            // SheetOrientationType.
            return (SheetOrientationType)value;
        }

        public static int Convert_FoldingPositionType_TO_ceiadapterimainnode_folding_position_type_t(FoldingPositionType value)
        {
            // Encodes the folding position as its numeric value.
            return (int)value;
        }

        public static FoldingPositionType Convert_ceiadapterimainnode_folding_position_type_t_TO_FoldingPositionType(int value)
        {
            // Unchecked cast from the native int.
            return (FoldingPositionType)value;
        }

        public static int Convert_PunchType_TO_ceiadapterimainnode_punch_type_t(PunchType value)
        {
            // Encodes the punch type as an int.
            return (int)value;
        }

        public static PunchType Convert_ceiadapterimainnode_punch_type_t_TO_PunchType(int value)
        {
            // Unchecked cast, as in the other decoders.
            return (PunchType)value;
        }

        public static int Convert_YesNoUnknownType_TO_ceiadapterimainnode_yes_no_unknown_type_t(YesNoUnknownType value)
        {
            // Encodes the three-way value as its numeric value.
            return (int)value;
        }

        public static YesNoUnknownType Convert_ceiadapterimainnode_yes_no_unknown_type_t_TO_YesNoUnknownType(int value)
        {
            // Any int is accepted by the cast, including values outside the declared members.
            return (YesNoUnknownType)value;
        }

        public static int Convert_SheetPositionType_TO_ceiadapterimainnode_sheet_position_type_t(SheetPositionType value)
        {
            // Encodes the sheet position as an int.
            return (int)value;
        }

        public static SheetPositionType Convert_ceiadapterimainnode_sheet_position_type_t_TO_SheetPositionType(int value)
        {
            // Unchecked cast from the native int.
            return (SheetPositionType)value;
        }

        public static int Convert_SpecialSheetType_TO_ceiadapterimainnode_special_sheet_type_t(SpecialSheetType value)
        {
            // Encodes the special sheet type as its numeric value.
            return (int)value;
        }

        public static SpecialSheetType Convert_ceiadapterimainnode_special_sheet_type_t_TO_SpecialSheetType(int value)
        {
            // Unchecked cast; undefined numbers pass through.
            return (SpecialSheetType)value;
        }

        public static int Convert_PostFuseType_TO_ceiadapterimainnode_post_fuse_type_t(PostFuseType value)
        {
            // Encodes the post-fuse type as an int.
            return (int)value;
        }

        public static PostFuseType Convert_ceiadapterimainnode_post_fuse_type_t_TO_PostFuseType(int value)
        {
            // Unchecked cast from the native int.
            return (PostFuseType)value;
        }

        public static int Convert_PunchPositionType_TO_ceiadapterimainnode_punch_position_type_t(PunchPositionType value)
        {
            // Encodes the punch position as its numeric value; the punch position list converter
            // also uses this method for each element.
            return (int)value;
        }

        public static PunchPositionType Convert_ceiadapterimainnode_punch_position_type_t_TO_PunchPositionType(int value)
        {
            // Unchecked cast; the punch position list decoder relies on it for every element it
            // reads.
            return (PunchPositionType)value;
        }

        public static int Convert_StackCompletedType_TO_ceiadapterimainnode_stack_completed_type_t(StackCompletedType value)
        {
            // Encodes the completion type as an int.
            return (int)value;
        }

        public static StackCompletedType Convert_ceiadapterimainnode_stack_completed_type_t_TO_StackCompletedType(int value)
        {
            // Unchecked cast from the native int.
            return (StackCompletedType)value;
        }

        public static int Convert_RequestResultType_TO_ceiadapterimainnode_request_result_type_t(RequestResultType value)
        {
            // Encodes the result type as its numeric value.
            return (int)value;
        }

        public static RequestResultType Convert_ceiadapterimainnode_request_result_type_t_TO_RequestResultType(int value)
        {
            // Unchecked cast; undefined numbers are kept.
            return (RequestResultType)value;
        }

        public static int Convert_PrintRequestResultType_TO_ceiadapterimainnode_print_request_result_type_t(PrintRequestResultType value)
        {
            // Encodes the print result type as an int.
            return (int)value;
        }

        public static PrintRequestResultType Convert_ceiadapterimainnode_print_request_result_type_t_TO_PrintRequestResultType(int value)
        {
            // Unchecked cast from the native int.
            return (PrintRequestResultType)value;
        }

        public static int Convert_SetInputOriginType_TO_ceiadapterimainnode_set_input_origin_type_t(SetInputOriginType value)
        {
            // Encodes the origin type as its numeric value.
            return (int)value;
        }

        public static SetInputOriginType Convert_ceiadapterimainnode_set_input_origin_type_t_TO_SetInputOriginType(int value)
        {
            // Unchecked cast, as in the other decoders.
            return (SetInputOriginType)value;
        }

        public static int Convert_JogPosition_TO_ceiadapterimainnode_jog_position_t(JogPosition value)
        {
            // Encodes the jog position as an int.
            return (int)value;
        }

        public static JogPosition Convert_ceiadapterimainnode_jog_position_t_TO_JogPosition(int value)
        {
            // Unchecked cast from the native int.
            return (JogPosition)value;
        }

        public static int Convert_ColorMode_TO_ceiadapterimainnode_color_mode_t(ColorMode value)
        {
            // Encodes the color mode as its numeric value.
            return (int)value;
        }

        public static ColorMode Convert_ceiadapterimainnode_color_mode_t_TO_ColorMode(int value)
        {
            // Unchecked cast; an undefined native color mode is kept as its number.
            return (ColorMode)value;
        }

        public static int Convert_ConsumableType_TO_ceiadapterimainnode_consumable_type_t(ConsumableType value)
        {
            // Encodes the consumable type as an int.
            return (int)value;
        }

        public static ConsumableType Convert_ceiadapterimainnode_consumable_type_t_TO_ConsumableType(int value)
        {
            // Unchecked cast from the native int.
            return (ConsumableType)value;
        }

        public static int Convert_EngineRecoveryAllowed_TO_ceiadapterimainnode_engine_recovery_allowed_t(EngineRecoveryAllowed value)
        {
            // Encodes the value as its number.
            return (int)value;
        }

        public static EngineRecoveryAllowed Convert_ceiadapterimainnode_engine_recovery_allowed_t_TO_EngineRecoveryAllowed(int value)
        {
            // Unchecked cast from the native int.
            return (EngineRecoveryAllowed)value;
        }

        public static int Convert_VolumeToGroupTableType_TO_ceiadapterimainnode_volume_to_group_table_type_t(VolumeToGroupTableType value)
        {
            // Encodes the table type as an int.
            return (int)value;
        }

        public static VolumeToGroupTableType Convert_ceiadapterimainnode_volume_to_group_table_type_t_TO_VolumeToGroupTableType(int value)
        {
            // Unchecked cast; this is the last enum pair, and it follows the same rule as the
            // others.
            return (VolumeToGroupTableType)value;
        }

        // Conversion methods for structs

        public static System.IntPtr Convert_Integer64_TO_ceiadapterimainnode_integer64_h(Integer64 val)
        {
            // Takes the handle behind the managed object; it is the source of the copy below.
            var handle_val = val.Handle;
            // Asks CWrapper for a separate copy, so the handle returned to the caller is a
            // different one from the handle val holds.
            var result = CWrapper.ceiadapterimainnode_integer64__copy(handle_val);
            // Releases one reference on the source handle only after the copy exists. The copy is
            // taken while that reference is still held, and result does not depend on the released
            // handle.
            CWrapper.ceiadapterimainnode_integer64__remove_ref(handle_val);
            return result;
        }

        public static Integer64 Convert_ceiadapterimainnode_integer64_h_TO_Integer64(System.IntPtr val)
        {
            // Wraps the incoming handle in a new Integer64; this method neither copies the handle
            // nor changes its references.
            return new Integer64(val);
        }

        public static System.IntPtr Convert_Uistring_TO_ceiadapterimainnode_uistring_h(Uistring val)
        {
            var handle_val = val.Handle;
            // Same copy-then-release sequence as Integer64: the caller gets the copy, and one
            // reference on val's handle is dropped.
            var result = CWrapper.ceiadapterimainnode_uistring__copy(handle_val);
            CWrapper.ceiadapterimainnode_uistring__remove_ref(handle_val);
            return result;
        }

        public static Uistring Convert_ceiadapterimainnode_uistring_h_TO_Uistring(System.IntPtr val)
        {
            // Wraps the handle in a new Uistring without copying it.
            return new Uistring(val);
        }

        public static System.IntPtr Convert_TestId_TO_ceiadapterimainnode_test_id_h(TestId val)
        {
            var handle_val = val.Handle;
            // Copies the handle behind the TestId before releasing a reference on it, so the
            // returned handle stays separate.
            var result = CWrapper.ceiadapterimainnode_test_id__copy(handle_val);
            CWrapper.ceiadapterimainnode_test_id__remove_ref(handle_val);
            return result;
        }

        public static TestId Convert_ceiadapterimainnode_test_id_h_TO_TestId(System.IntPtr val)
        {
            // Wraps the handle directly; this method takes no reference.
            return new TestId(val);
        }

        public static System.IntPtr Convert_StartTestData_TO_ceiadapterimainnode_start_test_data_h(StartTestData val)
        {
            var handle_val = val.Handle;
            // Copy first, then release one reference on the source; result is the copy.
            var result = CWrapper.ceiadapterimainnode_start_test_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_start_test_data__remove_ref(handle_val);
            return result;
        }

        public static StartTestData Convert_ceiadapterimainnode_start_test_data_h_TO_StartTestData(System.IntPtr val)
        {
            // Creates the managed wrapper around the given handle as it is.
            return new StartTestData(val);
        }

        public static System.IntPtr Convert_StartTestReadyData_TO_ceiadapterimainnode_start_test_ready_data_h(StartTestReadyData val)
        {
            var handle_val = val.Handle;
            // The copy is made while the source reference is still held, and that reference is
            // released on the next line.
            var result = CWrapper.ceiadapterimainnode_start_test_ready_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_start_test_ready_data__remove_ref(handle_val);
            return result;
        }

        public static StartTestReadyData Convert_ceiadapterimainnode_start_test_ready_data_h_TO_StartTestReadyData(System.IntPtr val)
        {
            // Wraps the handle in a new managed object, with no copy here.
            return new StartTestReadyData(val);
        }

        public static System.IntPtr Convert_StopTestData_TO_ceiadapterimainnode_stop_test_data_h(StopTestData val)
        {
            var handle_val = val.Handle;
            // Returns a fresh copy of the stop-test data and drops one reference on the original
            // handle.
            var result = CWrapper.ceiadapterimainnode_stop_test_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_stop_test_data__remove_ref(handle_val);
            return result;
        }

        public static StopTestData Convert_ceiadapterimainnode_stop_test_data_h_TO_StopTestData(System.IntPtr val)
        {
            // Direct wrap of the incoming handle.
            return new StopTestData(val);
        }

        public static System.IntPtr Convert_StopTestReadyData_TO_ceiadapterimainnode_stop_test_ready_data_h(StopTestReadyData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release, as in the other struct encoders.
            var result = CWrapper.ceiadapterimainnode_stop_test_ready_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_stop_test_ready_data__remove_ref(handle_val);
            return result;
        }

        public static StopTestReadyData Convert_ceiadapterimainnode_stop_test_ready_data_h_TO_StopTestReadyData(System.IntPtr val)
        {
            // Wraps without copying.
            return new StopTestReadyData(val);
        }

        public static System.IntPtr Convert_EnableNextActionData_TO_ceiadapterimainnode_enable_next_action_data_h(EnableNextActionData val)
        {
            var handle_val = val.Handle;
            // The returned handle is the copy; the handle val holds loses one reference.
            var result = CWrapper.ceiadapterimainnode_enable_next_action_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_enable_next_action_data__remove_ref(handle_val);
            return result;
        }

        public static EnableNextActionData Convert_ceiadapterimainnode_enable_next_action_data_h_TO_EnableNextActionData(System.IntPtr val)
        {
            // Direct wrap; the managed object is built around this exact handle.
            return new EnableNextActionData(val);
        }

        public static System.IntPtr Convert_UserInteractionData_TO_ceiadapterimainnode_user_interaction_data_h(UserInteractionData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release sequence for the interaction data.
            var result = CWrapper.ceiadapterimainnode_user_interaction_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_user_interaction_data__remove_ref(handle_val);
            return result;
        }

        public static UserInteractionData Convert_ceiadapterimainnode_user_interaction_data_h_TO_UserInteractionData(System.IntPtr val)
        {
            // Wraps the handle in a new managed object.
            return new UserInteractionData(val);
        }

        public static System.IntPtr Convert_TestResultData_TO_ceiadapterimainnode_test_result_data_h(TestResultData val)
        {
            var handle_val = val.Handle;
            // Copies the result data, then releases one reference on the source.
            var result = CWrapper.ceiadapterimainnode_test_result_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_test_result_data__remove_ref(handle_val);
            return result;
        }

        public static TestResultData Convert_ceiadapterimainnode_test_result_data_h_TO_TestResultData(System.IntPtr val)
        {
            // Direct wrap, no copy.
            return new TestResultData(val);
        }

        public static System.IntPtr Convert_TestEndedData_TO_ceiadapterimainnode_test_ended_data_h(TestEndedData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release; the caller owns the handling of the returned copy.
            var result = CWrapper.ceiadapterimainnode_test_ended_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_test_ended_data__remove_ref(handle_val);
            return result;
        }

        public static TestEndedData Convert_ceiadapterimainnode_test_ended_data_h_TO_TestEndedData(System.IntPtr val)
        {
            // Wraps the incoming handle.
            return new TestEndedData(val);
        }

        public static System.IntPtr Convert_MediaJamData_TO_ceiadapterimainnode_media_jam_data_h(MediaJamData val)
        {
            var handle_val = val.Handle;
            // Returns a copy of the jam data and drops one reference on the original.
            var result = CWrapper.ceiadapterimainnode_media_jam_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_media_jam_data__remove_ref(handle_val);
            return result;
        }

        public static MediaJamData Convert_ceiadapterimainnode_media_jam_data_h_TO_MediaJamData(System.IntPtr val)
        {
            // Direct wrap.
            return new MediaJamData(val);
        }

        public static System.IntPtr Convert_MediaRejectData_TO_ceiadapterimainnode_media_reject_data_h(MediaRejectData val)
        {
            var handle_val = val.Handle;
            // Copy first, release second, as elsewhere.
            var result = CWrapper.ceiadapterimainnode_media_reject_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(handle_val);
            return result;
        }

        public static MediaRejectData Convert_ceiadapterimainnode_media_reject_data_h_TO_MediaRejectData(System.IntPtr val)
        {
            // Wraps the handle in a new MediaRejectData.
            return new MediaRejectData(val);
        }

        public static System.IntPtr Convert_ReplacementInfo_TO_ceiadapterimainnode_replacement_info_h(ReplacementInfo val)
        {
            var handle_val = val.Handle;
            // The replacement info list encoder calls this method for every element, so each
            // element is copied and one reference on its handle is released.
            var result = CWrapper.ceiadapterimainnode_replacement_info__copy(handle_val);
            CWrapper.ceiadapterimainnode_replacement_info__remove_ref(handle_val);
            return result;
        }

        public static ReplacementInfo Convert_ceiadapterimainnode_replacement_info_h_TO_ReplacementInfo(System.IntPtr val)
        {
            // The replacement info list decoder uses this wrap for each element it reads.
            return new ReplacementInfo(val);
        }

        public static System.IntPtr Convert_ReplacementData_TO_ceiadapterimainnode_replacement_data_h(ReplacementData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release for the replacement data.
            var result = CWrapper.ceiadapterimainnode_replacement_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_replacement_data__remove_ref(handle_val);
            return result;
        }

        public static ReplacementData Convert_ceiadapterimainnode_replacement_data_h_TO_ReplacementData(System.IntPtr val)
        {
            // Direct wrap.
            return new ReplacementData(val);
        }

        public static System.IntPtr Convert_ErrorInfoData_TO_ceiadapterimainnode_error_info_data_h(ErrorInfoData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release for the error info data.
            var result = CWrapper.ceiadapterimainnode_error_info_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_error_info_data__remove_ref(handle_val);
            return result;
        }

        public static ErrorInfoData Convert_ceiadapterimainnode_error_info_data_h_TO_ErrorInfoData(System.IntPtr val)
        {
            // Wraps without copying.
            return new ErrorInfoData(val);
        }

        public static System.IntPtr Convert_ErrorLocation_TO_ceiadapterimainnode_error_location_h(ErrorLocation val)
        {
            var handle_val = val.Handle;
            // The error location list encoder calls this method for each element, with the same
            // copy-then-release effect.
            var result = CWrapper.ceiadapterimainnode_error_location__copy(handle_val);
            CWrapper.ceiadapterimainnode_error_location__remove_ref(handle_val);
            return result;
        }

        public static ErrorLocation Convert_ceiadapterimainnode_error_location_h_TO_ErrorLocation(System.IntPtr val)
        {
            // The error location list decoder uses this wrap for each element.
            return new ErrorLocation(val);
        }

        public static System.IntPtr Convert_ErrorLocationInfoData_TO_ceiadapterimainnode_error_location_info_data_h(ErrorLocationInfoData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release, as in the other struct encoders.
            var result = CWrapper.ceiadapterimainnode_error_location_info_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_error_location_info_data__remove_ref(handle_val);
            return result;
        }

        public static ErrorLocationInfoData Convert_ceiadapterimainnode_error_location_info_data_h_TO_ErrorLocationInfoData(System.IntPtr val)
        {
            // Direct wrap.
            return new ErrorLocationInfoData(val);
        }

        public static System.IntPtr Convert_KeyValuePair_TO_ceiadapterimainnode_key_value_pair_h(KeyValuePair val)
        {
            var handle_val = val.Handle;
            // The key-value pair list encoder calls this method for each element.
            var result = CWrapper.ceiadapterimainnode_key_value_pair__copy(handle_val);
            CWrapper.ceiadapterimainnode_key_value_pair__remove_ref(handle_val);
            return result;
        }

        public static KeyValuePair Convert_ceiadapterimainnode_key_value_pair_h_TO_KeyValuePair(System.IntPtr val)
        {
            // Used for each element by the key-value pair list decoder.
            return new KeyValuePair(val);
        }

        public static System.IntPtr Convert_ActionRequestData_TO_ceiadapterimainnode_action_request_data_h(ActionRequestData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release for the action request data.
            var result = CWrapper.ceiadapterimainnode_action_request_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_action_request_data__remove_ref(handle_val);
            return result;
        }

        public static ActionRequestData Convert_ceiadapterimainnode_action_request_data_h_TO_ActionRequestData(System.IntPtr val)
        {
            // Direct wrap.
            return new ActionRequestData(val);
        }

        public static System.IntPtr Convert_ActionRequestReadyData_TO_ceiadapterimainnode_action_request_ready_data_h(ActionRequestReadyData val)
        {
            var handle_val = val.Handle;
            // Copy first, then drop one reference on the source.
            var result = CWrapper.ceiadapterimainnode_action_request_ready_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_action_request_ready_data__remove_ref(handle_val);
            return result;
        }

        public static ActionRequestReadyData Convert_ceiadapterimainnode_action_request_ready_data_h_TO_ActionRequestReadyData(System.IntPtr val)
        {
            // Wraps the handle in a new managed object.
            return new ActionRequestReadyData(val);
        }

        public static System.IntPtr Convert_Setting_TO_ceiadapterimainnode_setting_h(Setting val)
        {
            var handle_val = val.Handle;
            // The setting list encoder calls this method for each element.
            var result = CWrapper.ceiadapterimainnode_setting__copy(handle_val);
            CWrapper.ceiadapterimainnode_setting__remove_ref(handle_val);
            return result;
        }

        public static Setting Convert_ceiadapterimainnode_setting_h_TO_Setting(System.IntPtr val)
        {
            // Used for each element by the setting list decoder.
            return new Setting(val);
        }

        public static System.IntPtr Convert_PrintMode_TO_ceiadapterimainnode_print_mode_h(PrintMode val)
        {
            var handle_val = val.Handle;
            // The print mode list encoder calls this method for each element.
            var result = CWrapper.ceiadapterimainnode_print_mode__copy(handle_val);
            CWrapper.ceiadapterimainnode_print_mode__remove_ref(handle_val);
            return result;
        }

        public static PrintMode Convert_ceiadapterimainnode_print_mode_h_TO_PrintMode(System.IntPtr val)
        {
            // Used for each element by the print mode list decoder.
            return new PrintMode(val);
        }

        public static System.IntPtr Convert_MediaId_TO_ceiadapterimainnode_media_id_h(MediaId val)
        {
            var handle_val = val.Handle;
            // Copy-then-release for the media identifier.
            var result = CWrapper.ceiadapterimainnode_media_id__copy(handle_val);
            CWrapper.ceiadapterimainnode_media_id__remove_ref(handle_val);
            return result;
        }

        public static MediaId Convert_ceiadapterimainnode_media_id_h_TO_MediaId(System.IntPtr val)
        {
            // Direct wrap.
            return new MediaId(val);
        }

        public static System.IntPtr Convert_TrayId_TO_ceiadapterimainnode_tray_id_h(TrayId val)
        {
            var handle_val = val.Handle;
            // Copy-then-release for the tray identifier.
            var result = CWrapper.ceiadapterimainnode_tray_id__copy(handle_val);
            CWrapper.ceiadapterimainnode_tray_id__remove_ref(handle_val);
            return result;
        }

        public static TrayId Convert_ceiadapterimainnode_tray_id_h_TO_TrayId(System.IntPtr val)
        {
            // Wraps without copying.
            return new TrayId(val);
        }

        public static System.IntPtr Convert_MediaRegistration_TO_ceiadapterimainnode_media_registration_h(MediaRegistration val)
        {
            var handle_val = val.Handle;
            // Returns a copy and drops one reference on the source handle.
            var result = CWrapper.ceiadapterimainnode_media_registration__copy(handle_val);
            CWrapper.ceiadapterimainnode_media_registration__remove_ref(handle_val);
            return result;
        }

        public static MediaRegistration Convert_ceiadapterimainnode_media_registration_h_TO_MediaRegistration(System.IntPtr val)
        {
            // Direct wrap.
            return new MediaRegistration(val);
        }

        public static System.IntPtr Convert_MediaAssignment_TO_ceiadapterimainnode_media_assignment_h(MediaAssignment val)
        {
            var handle_val = val.Handle;
            // Copy-then-release, as elsewhere.
            var result = CWrapper.ceiadapterimainnode_media_assignment__copy(handle_val);
            CWrapper.ceiadapterimainnode_media_assignment__remove_ref(handle_val);
            return result;
        }

        public static MediaAssignment Convert_ceiadapterimainnode_media_assignment_h_TO_MediaAssignment(System.IntPtr val)
        {
            // Wraps the handle in a new managed object.
            return new MediaAssignment(val);
        }

        public static System.IntPtr Convert_RequestId_TO_ceiadapterimainnode_request_id_h(RequestId val)
        {
            var handle_val = val.Handle;
            // Copy-then-release for the request identifier.
            var result = CWrapper.ceiadapterimainnode_request_id__copy(handle_val);
            CWrapper.ceiadapterimainnode_request_id__remove_ref(handle_val);
            return result;
        }

        public static RequestId Convert_ceiadapterimainnode_request_id_h_TO_RequestId(System.IntPtr val)
        {
            // Direct wrap.
            return new RequestId(val);
        }

        public static System.IntPtr Convert_TrayNumber_TO_ceiadapterimainnode_tray_number_h(TrayNumber val)
        {
            var handle_val = val.Handle;
            // The tray list encoder calls this method for each element.
            var result = CWrapper.ceiadapterimainnode_tray_number__copy(handle_val);
            CWrapper.ceiadapterimainnode_tray_number__remove_ref(handle_val);
            return result;
        }

        public static TrayNumber Convert_ceiadapterimainnode_tray_number_h_TO_TrayNumber(System.IntPtr val)
        {
            // Used for each element by the tray list decoder.
            return new TrayNumber(val);
        }

        public static System.IntPtr Convert_DTW2Vcurves_TO_ceiadapterimainnode_d_t_w2_vcurves_h(DTW2Vcurves val)
        {
            var handle_val = val.Handle;
            // Copy-then-release for this struct.
            var result = CWrapper.ceiadapterimainnode_d_t_w2_vcurves__copy(handle_val);
            CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(handle_val);
            return result;
        }

        public static DTW2Vcurves Convert_ceiadapterimainnode_d_t_w2_vcurves_h_TO_DTW2Vcurves(System.IntPtr val)
        {
            // Direct wrap.
            return new DTW2Vcurves(val);
        }

        public static System.IntPtr Convert_ConsumableUsed_TO_ceiadapterimainnode_consumable_used_h(ConsumableUsed val)
        {
            var handle_val = val.Handle;
            // The consumables-used list encoder calls this method for each element.
            var result = CWrapper.ceiadapterimainnode_consumable_used__copy(handle_val);
            CWrapper.ceiadapterimainnode_consumable_used__remove_ref(handle_val);
            return result;
        }

        public static ConsumableUsed Convert_ceiadapterimainnode_consumable_used_h_TO_ConsumableUsed(System.IntPtr val)
        {
            // Used for each element by the consumables-used list decoder.
            return new ConsumableUsed(val);
        }

        public static System.IntPtr Convert_BitmapData_TO_ceiadapterimainnode_bitmap_data_h(BitmapData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release for the bitmap data handle.
            var result = CWrapper.ceiadapterimainnode_bitmap_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_bitmap_data__remove_ref(handle_val);
            return result;
        }

        public static BitmapData Convert_ceiadapterimainnode_bitmap_data_h_TO_BitmapData(System.IntPtr val)
        {
            // Wraps without copying.
            return new BitmapData(val);
        }

        public static System.IntPtr Convert_PrepareRequestData_TO_ceiadapterimainnode_prepare_request_data_h(PrepareRequestData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release for the prepare request data.
            var result = CWrapper.ceiadapterimainnode_prepare_request_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref(handle_val);
            return result;
        }

        public static PrepareRequestData Convert_ceiadapterimainnode_prepare_request_data_h_TO_PrepareRequestData(System.IntPtr val)
        {
            // Direct wrap.
            return new PrepareRequestData(val);
        }

        public static System.IntPtr Convert_PrintRequestData_TO_ceiadapterimainnode_print_request_data_h(PrintRequestData val)
        {
            var handle_val = val.Handle;
            // Copy first, then release one reference on the source.
            var result = CWrapper.ceiadapterimainnode_print_request_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_print_request_data__remove_ref(handle_val);
            return result;
        }

        public static PrintRequestData Convert_ceiadapterimainnode_print_request_data_h_TO_PrintRequestData(System.IntPtr val)
        {
            // Wraps the handle in a new managed object.
            return new PrintRequestData(val);
        }

        public static System.IntPtr Convert_DeliverRequestData_TO_ceiadapterimainnode_deliver_request_data_h(DeliverRequestData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release for the deliver request data.
            var result = CWrapper.ceiadapterimainnode_deliver_request_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(handle_val);
            return result;
        }

        public static DeliverRequestData Convert_ceiadapterimainnode_deliver_request_data_h_TO_DeliverRequestData(System.IntPtr val)
        {
            // Direct wrap.
            return new DeliverRequestData(val);
        }

        public static System.IntPtr Convert_WindowSizeRequestReadyData_TO_ceiadapterimainnode_window_size_request_ready_data_h(WindowSizeRequestReadyData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release, as in the other struct encoders.
            var result = CWrapper.ceiadapterimainnode_window_size_request_ready_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_window_size_request_ready_data__remove_ref(handle_val);
            return result;
        }

        public static WindowSizeRequestReadyData Convert_ceiadapterimainnode_window_size_request_ready_data_h_TO_WindowSizeRequestReadyData(System.IntPtr val)
        {
            // Direct wrap.
            return new WindowSizeRequestReadyData(val);
        }

        public static System.IntPtr Convert_RequestReadyData_TO_ceiadapterimainnode_request_ready_data_h(RequestReadyData val)
        {
            var handle_val = val.Handle;
            // Returns a copy and drops one reference on the source handle.
            var result = CWrapper.ceiadapterimainnode_request_ready_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_request_ready_data__remove_ref(handle_val);
            return result;
        }

        public static RequestReadyData Convert_ceiadapterimainnode_request_ready_data_h_TO_RequestReadyData(System.IntPtr val)
        {
            // Wraps without copying.
            return new RequestReadyData(val);
        }

        public static System.IntPtr Convert_PrintRequestReadyData_TO_ceiadapterimainnode_print_request_ready_data_h(PrintRequestReadyData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release for the print request ready data.
            var result = CWrapper.ceiadapterimainnode_print_request_ready_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(handle_val);
            return result;
        }

        public static PrintRequestReadyData Convert_ceiadapterimainnode_print_request_ready_data_h_TO_PrintRequestReadyData(System.IntPtr val)
        {
            // Direct wrap.
            return new PrintRequestReadyData(val);
        }

        public static System.IntPtr Convert_FlushRequestReadyData_TO_ceiadapterimainnode_flush_request_ready_data_h(FlushRequestReadyData val)
        {
            var handle_val = val.Handle;
            // Copy-then-release; this is the last struct encoder, and it follows the same rule as
            // the others.
            var result = CWrapper.ceiadapterimainnode_flush_request_ready_data__copy(handle_val);
            CWrapper.ceiadapterimainnode_flush_request_ready_data__remove_ref(handle_val);
            return result;
        }

        public static FlushRequestReadyData Convert_ceiadapterimainnode_flush_request_ready_data_h_TO_FlushRequestReadyData(System.IntPtr val)
        {
            // Wraps the handle in a new managed object.
            return new FlushRequestReadyData(val);
        }

        // Conversion methods for CWrapper lists

        public static System.IntPtr Convert_ReplacementInfoList_TO_ceiadapterimainnode_replacement_info_list_h(ReplacementInfoList value)
        {
            // Creates the native list with room for value.Count elements. An empty collection
            // gives a zero-length list, and the loop below does not run.
            var cw_value = CWrapper.ceiadapterimainnode_replacement_info_list__construct(value.Count);
            // index counts up with the foreach, so the nth item of the enumeration goes into slot
            // n; the items fill slots 0 to Count - 1 only if the enumeration yields exactly Count
            // of them.
            var index = 0;
            foreach (var item in value)
            {
                // Goes through the struct converter, which returns a fresh copy of the element's
                // handle and releases one reference on the element's own handle.
                var managed_item = Convert_ReplacementInfo_TO_ceiadapterimainnode_replacement_info_h(item);
                // Stores the per-element copy in slot index of the new list.
                CWrapper.ceiadapterimainnode_replacement_info_list_set(cw_value, index, managed_item);
                // Drops this method's reference to the per-element copy once it is stored, so the
                // method holds no element handle when it returns the list.
                CWrapper.ceiadapterimainnode_replacement_info__remove_ref(managed_item);
                ++index;
            }
            // The caller receives the list handle created at the top of the method.
            return cw_value;
        }

        public static ReplacementInfoList Convert_ceiadapterimainnode_replacement_info_list_h_TO_ReplacementInfoList(System.IntPtr value)
        {
            // Reads the element count first, so both the loop and the managed collection are sized
            // from the native list.
            var length = CWrapper.ceiadapterimainnode_replacement_info_list__get_length(value);
            // Passes length to the collection's constructor before any items are added.
            var managed_value = new ReplacementInfoList(length);
            for (var i = 0; i < length; i++)
            {
                // Fetches element i as a handle.
                var cw_item = CWrapper.ceiadapterimainnode_replacement_info_list_get(value, i);
                // Wraps the element handle in a managed object without copying it.
                var item = Convert_ceiadapterimainnode_replacement_info_h_TO_ReplacementInfo(cw_item);
                managed_value.Add(item);
                // Releases the reference obtained from the get call. The order is wrap, then add,
                // then release.
                CWrapper.ceiadapterimainnode_replacement_info__remove_ref(cw_item);
            }
            // Items appear in native index order, 0 to length - 1.
            return managed_value;
        }

        public static System.IntPtr Convert_ErrorLocationList_TO_ceiadapterimainnode_error_location_list_h(ErrorLocationList value)
        {
            // Creates a native list sized to the managed count; zero elements give an empty list.
            var cw_value = CWrapper.ceiadapterimainnode_error_location_list__construct(value.Count);
            var index = 0;
            foreach (var item in value)
            {
                // The struct converter copies the element and releases one reference on its
                // original handle.
                var managed_item = Convert_ErrorLocation_TO_ceiadapterimainnode_error_location_h(item);
                CWrapper.ceiadapterimainnode_error_location_list_set(cw_value, index, managed_item);
                // Releases the per-element copy after it has been stored in the list.
                CWrapper.ceiadapterimainnode_error_location__remove_ref(managed_item);
                ++index;
            }
            return cw_value;
        }

        public static ErrorLocationList Convert_ceiadapterimainnode_error_location_list_h_TO_ErrorLocationList(System.IntPtr value)
        {
            // The native length sets the loop bound and is passed to the collection's constructor.
            var length = CWrapper.ceiadapterimainnode_error_location_list__get_length(value);
            var managed_value = new ErrorLocationList(length);
            for (var i = 0; i < length; i++)
            {
                // Gets element i as a handle.
                var cw_item = CWrapper.ceiadapterimainnode_error_location_list_get(value, i);
                var item = Convert_ceiadapterimainnode_error_location_h_TO_ErrorLocation(cw_item);
                managed_value.Add(item);
                // Releases the handle from the get call after the element has been wrapped and
                // added.
                CWrapper.ceiadapterimainnode_error_location__remove_ref(cw_item);
            }
            return managed_value;
        }

        public static System.IntPtr Convert_KeyValuePairs_TO_ceiadapterimainnode_key_value_pairs_h(KeyValuePairs value)
        {
            // Sized from value.Count; the foreach below must fill slots 0 to Count - 1.
            var cw_value = CWrapper.ceiadapterimainnode_key_value_pairs__construct(value.Count);
            var index = 0;
            foreach (var item in value)
            {
                // Copies each pair through the struct converter.
                var managed_item = Convert_KeyValuePair_TO_ceiadapterimainnode_key_value_pair_h(item);
                CWrapper.ceiadapterimainnode_key_value_pairs_set(cw_value, index, managed_item);
                // Drops the reference to the per-element copy once the list slot holds it.
                CWrapper.ceiadapterimainnode_key_value_pair__remove_ref(managed_item);
                ++index;
            }
            return cw_value;
        }

        public static KeyValuePairs Convert_ceiadapterimainnode_key_value_pairs_h_TO_KeyValuePairs(System.IntPtr value)
        {
            // Length read from the native list drives the loop.
            var length = CWrapper.ceiadapterimainnode_key_value_pairs__get_length(value);
            var managed_value = new KeyValuePairs(length);
            for (var i = 0; i < length; i++)
            {
                // Gets pair i as a handle.
                var cw_item = CWrapper.ceiadapterimainnode_key_value_pairs_get(value, i);
                var item = Convert_ceiadapterimainnode_key_value_pair_h_TO_KeyValuePair(cw_item);
                managed_value.Add(item);
                // Releases the fetched handle after wrapping and adding, in the same order as the
                // other list decoders.
                CWrapper.ceiadapterimainnode_key_value_pair__remove_ref(cw_item);
            }
            return managed_value;
        }

        public static System.IntPtr Convert_SettingList_TO_ceiadapterimainnode_setting_list_h(SettingList value)
        {
            // Builds a native list with value.Count slots.
            var cw_value = CWrapper.ceiadapterimainnode_setting_list__construct(value.Count);
            var index = 0;
            foreach (var item in value)
            {
                // Copies each setting through the struct converter.
                var managed_item = Convert_Setting_TO_ceiadapterimainnode_setting_h(item);
                CWrapper.ceiadapterimainnode_setting_list_set(cw_value, index, managed_item);
                // Releases the per-element copy after it is stored.
                CWrapper.ceiadapterimainnode_setting__remove_ref(managed_item);
                ++index;
            }
            return cw_value;
        }

        public static SettingList Convert_ceiadapterimainnode_setting_list_h_TO_SettingList(System.IntPtr value)
        {
            // The native length sets how many settings are read.
            var length = CWrapper.ceiadapterimainnode_setting_list__get_length(value);
            var managed_value = new SettingList(length);
            for (var i = 0; i < length; i++)
            {
                var cw_item = CWrapper.ceiadapterimainnode_setting_list_get(value, i);
                var item = Convert_ceiadapterimainnode_setting_h_TO_Setting(cw_item);
                managed_value.Add(item);
                // Releases the handle from the get call once the setting has been wrapped and
                // added.
                CWrapper.ceiadapterimainnode_setting__remove_ref(cw_item);
            }
            return managed_value;
        }

        public static System.IntPtr Convert_PrintModeList_TO_ceiadapterimainnode_print_mode_list_h(PrintModeList value)
        {
            // Builds a native list with one slot per print mode.
            var cw_value = CWrapper.ceiadapterimainnode_print_mode_list__construct(value.Count);
            var index = 0;
            foreach (var item in value)
            {
                // Copies each print mode through the struct converter.
                var managed_item = Convert_PrintMode_TO_ceiadapterimainnode_print_mode_h(item);
                CWrapper.ceiadapterimainnode_print_mode_list_set(cw_value, index, managed_item);
                // Releases the per-element copy after it has been stored.
                CWrapper.ceiadapterimainnode_print_mode__remove_ref(managed_item);
                ++index;
            }
            return cw_value;
        }

        public static PrintModeList Convert_ceiadapterimainnode_print_mode_list_h_TO_PrintModeList(System.IntPtr value)
        {
            // Reads the native length before the loop.
            var length = CWrapper.ceiadapterimainnode_print_mode_list__get_length(value);
            var managed_value = new PrintModeList(length);
            for (var i = 0; i < length; i++)
            {
                var cw_item = CWrapper.ceiadapterimainnode_print_mode_list_get(value, i);
                var item = Convert_ceiadapterimainnode_print_mode_h_TO_PrintMode(cw_item);
                managed_value.Add(item);
                // Releases each fetched handle after it has been wrapped and added.
                CWrapper.ceiadapterimainnode_print_mode__remove_ref(cw_item);
            }
            return managed_value;
        }

        public static System.IntPtr Convert_PunchPositionList_TO_ceiadapterimainnode_punch_position_list_h(PunchPositionList value)
        {
            // Sized from value.Count, like the struct lists.
            var cw_value = CWrapper.ceiadapterimainnode_punch_position_list__construct(value.Count);
            var index = 0;
            foreach (var item in value)
            {
                // The elements are enum values turned into plain ints, so, unlike the struct
                // lists, there is no per-element handle to release after the set call.
                var cw_item = Convert_PunchPositionType_TO_ceiadapterimainnode_punch_position_type_t(item);
                CWrapper.ceiadapterimainnode_punch_position_list_set(cw_value, index, cw_item);
                ++index;
            }
            return cw_value;
        }

        public static PunchPositionList Convert_ceiadapterimainnode_punch_position_list_h_TO_PunchPositionList(System.IntPtr value)
        {
            // Reads the native length, which bounds the loop.
            var length = CWrapper.ceiadapterimainnode_punch_position_list__get_length(value);
            var managed_value = new PunchPositionList(length);
            for (var i = 0; i < length; i++)
            {
                // Reads each element as an int and casts it to PunchPositionType without a range
                // check; a plain int needs no reference release.
                var item = Convert_ceiadapterimainnode_punch_position_type_t_TO_PunchPositionType(CWrapper.ceiadapterimainnode_punch_position_list_get(value, i));
                managed_value.Add(item);
            }
            return managed_value;
        }

        public static System.IntPtr Convert_TrayList_TO_ceiadapterimainnode_tray_list_h(TrayList value)
        {
            // Builds a native list with one slot per tray number.
            var cw_value = CWrapper.ceiadapterimainnode_tray_list__construct(value.Count);
            var index = 0;
            foreach (var item in value)
            {
                // Copies each tray number through the struct converter.
                var managed_item = Convert_TrayNumber_TO_ceiadapterimainnode_tray_number_h(item);
                CWrapper.ceiadapterimainnode_tray_list_set(cw_value, index, managed_item);
                // Releases the per-element copy after it has been stored.
                CWrapper.ceiadapterimainnode_tray_number__remove_ref(managed_item);
                ++index;
            }
            return cw_value;
        }

        public static TrayList Convert_ceiadapterimainnode_tray_list_h_TO_TrayList(System.IntPtr value)
        {
            // The native length decides how many tray numbers are read.
            var length = CWrapper.ceiadapterimainnode_tray_list__get_length(value);
            var managed_value = new TrayList(length);
            for (var i = 0; i < length; i++)
            {
                var cw_item = CWrapper.ceiadapterimainnode_tray_list_get(value, i);
                var item = Convert_ceiadapterimainnode_tray_number_h_TO_TrayNumber(cw_item);
                managed_value.Add(item);
                // Releases the fetched handle after the tray number has been wrapped and added.
                CWrapper.ceiadapterimainnode_tray_number__remove_ref(cw_item);
            }
            return managed_value;
        }

        public static System.IntPtr Convert_DTW2Vtable_TO_ceiadapterimainnode_d_t_w2_vtable_h(DTW2Vtable value)
        {
            // Builds a native list with value.Count slots for ints.
            var cw_value = CWrapper.ceiadapterimainnode_d_t_w2_vtable__construct(value.Count);
            var index = 0;
            foreach (var item in value)
            {
                // Each int passes through the identity int converter, and no handle is created, so
                // nothing is released per element.
                var cw_item = Convert_int_TO_ceiadapterimainnode__int_t(item);
                CWrapper.ceiadapterimainnode_d_t_w2_vtable_set(cw_value, index, cw_item);
                ++index;
            }
            return cw_value;
        }

        public static DTW2Vtable Convert_ceiadapterimainnode_d_t_w2_vtable_h_TO_DTW2Vtable(System.IntPtr value)
        {
            // The native length bounds the loop.
            var length = CWrapper.ceiadapterimainnode_d_t_w2_vtable__get_length(value);
            var managed_value = new DTW2Vtable(length);
            for (var i = 0; i < length; i++)
            {
                // Each element comes back as a plain int; no reference needs releasing.
                var item = Convert_ceiadapterimainnode__int_t_TO_int(CWrapper.ceiadapterimainnode_d_t_w2_vtable_get(value, i));
                managed_value.Add(item);
            }
            return managed_value;
        }

        public static System.IntPtr Convert_ConsumablesUsedList_TO_ceiadapterimainnode_consumables_used_list_h(ConsumablesUsedList value)
        {
            // Builds a native list with one slot per consumable entry.
            var cw_value = CWrapper.ceiadapterimainnode_consumables_used_list__construct(value.Count);
            var index = 0;
            foreach (var item in value)
            {
                // Copies each entry through the struct converter.
                var managed_item = Convert_ConsumableUsed_TO_ceiadapterimainnode_consumable_used_h(item);
                CWrapper.ceiadapterimainnode_consumables_used_list_set(cw_value, index, managed_item);
                // Releases the per-element copy after it has been stored.
                CWrapper.ceiadapterimainnode_consumable_used__remove_ref(managed_item);
                ++index;
            }
            return cw_value;
        }

        public static ConsumablesUsedList Convert_ceiadapterimainnode_consumables_used_list_h_TO_ConsumablesUsedList(System.IntPtr value)
        {
            // The native length decides how many entries are read.
            var length = CWrapper.ceiadapterimainnode_consumables_used_list__get_length(value);
            var managed_value = new ConsumablesUsedList(length);
            for (var i = 0; i < length; i++)
            {
                var cw_item = CWrapper.ceiadapterimainnode_consumables_used_list_get(value, i);
                var item = Convert_ceiadapterimainnode_consumable_used_h_TO_ConsumableUsed(cw_item);
                managed_value.Add(item);
                // Releases the fetched handle after the entry has been wrapped and added.
                CWrapper.ceiadapterimainnode_consumable_used__remove_ref(cw_item);
            }
            return managed_value;
        }

        // Conversion methods for CWrapper interfaces

        public static System.IntPtr Convert_ICeiadapterimainnodeProtocols_TO_ceiadapterimainnode_ceiadapterimainnode_protocols_h(ICeiadapterimainnodeProtocols value)
        {
            System.IntPtr result;
            // A null object maps to a zero handle, and the reverse converter maps zero back to
            // null.
            if (value == null)
            {
                result = System.IntPtr.Zero;
            }
            else
            {
                // First asks the Proxy side for a handle that already belongs to value.
                result = CeiadapterimainnodeProtocolsProxy.GetHandle(value);
                // Zero from the lookup means no handle was found for this object.
                if(result == System.IntPtr.Zero)
                {
                    // Only then creates a new handle through the Stub side, so an object the
                    // lookup already knows is not given a second handle.
                    result = CeiadapterimainnodeProtocolsStub.CreateHandle(value);
                }
            }
            return result;
        }

        public static ICeiadapterimainnodeProtocols Convert_ceiadapterimainnode_ceiadapterimainnode_protocols_h_TO_ICeiadapterimainnodeProtocols(System.IntPtr value)
        {
            ICeiadapterimainnodeProtocols result = null;
            // A zero handle decodes to null, and no lookup is made.
            if (value != System.IntPtr.Zero)
            {
                // The lookup order mirrors the encoder: the encoder asks the Proxy side first, and
                // this method asks the Stub side for an object already tied to the handle.
                result = CeiadapterimainnodeProtocolsStub.GetObjFromHandle(value);
                if (result == null)
                {
                    // Creates a new object through the Proxy side only when the Stub lookup
                    // returned null.
                    result = CeiadapterimainnodeProtocolsProxy.CreateObjFromHandle(value);
                }
            }
            return result;
        }

        public static System.IntPtr Convert_IIEngineDiagnosticsProtocolServer_TO_ceiadapterimainnode_i_engine_diagnostics_protocol_server_h(IIEngineDiagnosticsProtocolServer value)
        {
            System.IntPtr result;
            // Null maps to a zero handle, as in the other interface encoders.
            if (value == null)
            {
                result = System.IntPtr.Zero;
            }
            else
            {
                // Tries to find an existing handle for the server object first.
                result = IEngineDiagnosticsProtocolServerProxy.GetHandle(value);
                if(result == System.IntPtr.Zero)
                {
                    // Creates a handle only when the lookup returned zero.
                    result = IEngineDiagnosticsProtocolServerStub.CreateHandle(value);
                }
            }
            return result;
        }

        public static IIEngineDiagnosticsProtocolServer Convert_ceiadapterimainnode_i_engine_diagnostics_protocol_server_h_TO_IIEngineDiagnosticsProtocolServer(System.IntPtr value)
        {
            IIEngineDiagnosticsProtocolServer result = null;
            if (value != System.IntPtr.Zero)
            {
                // Looks for an object already tied to this handle before creating one.
                result = IEngineDiagnosticsProtocolServerStub.GetObjFromHandle(value);
                if (result == null)
                {
                    // Creates a new object for the handle only when the lookup found none.
                    result = IEngineDiagnosticsProtocolServerProxy.CreateObjFromHandle(value);
                }
            }
            return result;
        }

        public static System.IntPtr Convert_IIEngineDiagnosticsProtocolClient_TO_ceiadapterimainnode_i_engine_diagnostics_protocol_client_h(IIEngineDiagnosticsProtocolClient value)
        {
            System.IntPtr result;
            // A null client maps to a zero handle.
            if (value == null)
            {
                result = System.IntPtr.Zero;
            }
            else
            {
                // Tries the existing-handle lookup first.
                result = IEngineDiagnosticsProtocolClientProxy.GetHandle(value);
                if(result == System.IntPtr.Zero)
                {
                    // Falls back to creating a handle when the lookup yields zero.
                    result = IEngineDiagnosticsProtocolClientStub.CreateHandle(value);
                }
            }
            return result;
        }

        public static IIEngineDiagnosticsProtocolClient Convert_ceiadapterimainnode_i_engine_diagnostics_protocol_client_h_TO_IIEngineDiagnosticsProtocolClient(System.IntPtr value)
        {
            IIEngineDiagnosticsProtocolClient result = null;
            if (value != System.IntPtr.Zero)
            {
                // Looks up an existing object for the handle first.
                result = IEngineDiagnosticsProtocolClientStub.GetObjFromHandle(value);
                if (result == null)
                {
                    // Creates an object only when the lookup returned null.
                    result = IEngineDiagnosticsProtocolClientProxy.CreateObjFromHandle(value);
                }
            }
            return result;
        }

        public static System.IntPtr Convert_IIEngineEventServer_TO_ceiadapterimainnode_i_engine_event_server_h(IIEngineEventServer value)
        {
            System.IntPtr result;
            // Null maps to a zero handle without any lookup.
            if (value == null)
            {
                result = System.IntPtr.Zero;
            }
            else
            {
                // Tries to find a handle already tied to value.
                result = IEngineEventServerProxy.GetHandle(value);
                if(result == System.IntPtr.Zero)
                {
                    // Creates a handle only when no existing one was found.
                    result = IEngineEventServerStub.CreateHandle(value);
                }
            }
            return result;
        }

        public static IIEngineEventServer Convert_ceiadapterimainnode_i_engine_event_server_h_TO_IIEngineEventServer(System.IntPtr value)
        {
            IIEngineEventServer result = null;
            if (value != System.IntPtr.Zero)
            {
                // Checks for an object already bound to the handle.
                result = IEngineEventServerStub.GetObjFromHandle(value);
                if (result == null)
                {
                    // Creates a new object only when the lookup found nothing.
                    result = IEngineEventServerProxy.CreateObjFromHandle(value);
                }
            }
            return result;
        }

        public static System.IntPtr Convert_IIEngineEventClient_TO_ceiadapterimainnode_i_engine_event_client_h(IIEngineEventClient value)
        {
            System.IntPtr result;
            // A null client maps to a zero handle.
            if (value == null)
            {
                result = System.IntPtr.Zero;
            }
            else
            {
                // The existing-handle lookup runs before any creation.
                result = IEngineEventClientProxy.GetHandle(value);
                if(result == System.IntPtr.Zero)
                {
                    // Creates a handle only when the lookup returned zero.
                    result = IEngineEventClientStub.CreateHandle(value);
                }
            }
            return result;
        }

        public static IIEngineEventClient Convert_ceiadapterimainnode_i_engine_event_client_h_TO_IIEngineEventClient(System.IntPtr value)
        {
            IIEngineEventClient result = null;
            if (value != System.IntPtr.Zero)
            {
                // Looks for an existing object for the handle first.
                result = IEngineEventClientStub.GetObjFromHandle(value);
                if (result == null)
                {
                    // Creates an object only when the lookup returned null.
                    result = IEngineEventClientProxy.CreateObjFromHandle(value);
                }
            }
            return result;
        }

        public static System.IntPtr Convert_IIErrorProtocolServer_TO_ceiadapterimainnode_i_error_protocol_server_h(IIErrorProtocolServer value)
        {
            System.IntPtr result;
            // Null maps to a zero handle.
            if (value == null)
            {
                result = System.IntPtr.Zero;
            }
            else
            {
                // Tries the existing-handle lookup for the error server first.
                result = IErrorProtocolServerProxy.GetHandle(value);
                if(result == System.IntPtr.Zero)
                {
                    // Creates a handle only when the lookup returned zero.
                    result = IErrorProtocolServerStub.CreateHandle(value);
                }
            }
            return result;
        }

        public static IIErrorProtocolServer Convert_ceiadapterimainnode_i_error_protocol_server_h_TO_IIErrorProtocolServer(System.IntPtr value)
        {
            IIErrorProtocolServer result = null;
            if (value != System.IntPtr.Zero)
            {
                // Checks for an object already tied to the handle.
                result = IErrorProtocolServerStub.GetObjFromHandle(value);
                if (result == null)
                {
                    // Creates a new object only when the lookup returned null.
                    result = IErrorProtocolServerProxy.CreateObjFromHandle(value);
                }
            }
            return result;
        }

        public static System.IntPtr Convert_IIErrorProtocolClient_TO_ceiadapterimainnode_i_error_protocol_client_h(IIErrorProtocolClient value)
        {
            System.IntPtr result;
            // A null client maps to a zero handle.
            if (value == null)
            {
                result = System.IntPtr.Zero;
            }
            else
            {
                // Looks up an existing handle first.
                result = IErrorProtocolClientProxy.GetHandle(value);
                if(result == System.IntPtr.Zero)
                {
                    // Creates a handle only when none was found.
                    result = IErrorProtocolClientStub.CreateHandle(value);
                }
            }
            return result;
        }

        public static IIErrorProtocolClient Convert_ceiadapterimainnode_i_error_protocol_client_h_TO_IIErrorProtocolClient(System.IntPtr value)
        {
            IIErrorProtocolClient result = null;
            if (value != System.IntPtr.Zero)
            {
                // Looks up an existing object for the handle first.
                result = IErrorProtocolClientStub.GetObjFromHandle(value);
                if (result == null)
                {
                    // Creates an object only when the lookup found none.
                    result = IErrorProtocolClientProxy.CreateObjFromHandle(value);
                }
            }
            return result;
        }

        public static System.IntPtr Convert_IIMediaCatalogServer_TO_ceiadapterimainnode_i_media_catalog_server_h(IIMediaCatalogServer value)
        {
            System.IntPtr result;
            // Null maps to a zero handle.
            if (value == null)
            {
                result = System.IntPtr.Zero;
            }
            else
            {
                // Tries the existing-handle lookup for the catalog server.
                result = IMediaCatalogServerProxy.GetHandle(value);
                if(result == System.IntPtr.Zero)
                {
                    // Creates a handle only when the lookup returned zero.
                    result = IMediaCatalogServerStub.CreateHandle(value);
                }
            }
            return result;
        }

        public static IIMediaCatalogServer Convert_ceiadapterimainnode_i_media_catalog_server_h_TO_IIMediaCatalogServer(System.IntPtr value)
        {
            IIMediaCatalogServer result = null;
            if (value != System.IntPtr.Zero)
            {
                // Checks for an object already bound to this handle.
                result = IMediaCatalogServerStub.GetObjFromHandle(value);
                if (result == null)
                {
                    // Creates an object only when the lookup returned null.
                    result = IMediaCatalogServerProxy.CreateObjFromHandle(value);
                }
            }
            return result;
        }

        public static System.IntPtr Convert_IIMediaCatalogClient_TO_ceiadapterimainnode_i_media_catalog_client_h(IIMediaCatalogClient value)
        {
            System.IntPtr result;
            // A null client maps to a zero handle.
            if (value == null)
            {
                result = System.IntPtr.Zero;
            }
            else
            {
                // The existing-handle lookup comes first.
                result = IMediaCatalogClientProxy.GetHandle(value);
                if(result == System.IntPtr.Zero)
                {
                    // Creates a handle only when the lookup yields zero.
                    result = IMediaCatalogClientStub.CreateHandle(value);
                }
            }
            return result;
        }

        public static IIMediaCatalogClient Convert_ceiadapterimainnode_i_media_catalog_client_h_TO_IIMediaCatalogClient(System.IntPtr value)
        {
            IIMediaCatalogClient result = null;
            if (value != System.IntPtr.Zero)
            {
                // Looks up an existing object for the handle.
                result = IMediaCatalogClientStub.GetObjFromHandle(value);
                if (result == null)
                {
                    // Creates an object only when none was found.
                    result = IMediaCatalogClientProxy.CreateObjFromHandle(value);
                }
            }
            return result;
        }

        public static System.IntPtr Convert_IIPrintPageProtocolServer_TO_ceiadapterimainnode_i_print_page_protocol_server_h(IIPrintPageProtocolServer value)
        {
            System.IntPtr result;
            // Null maps to a zero handle.
            if (value == null)
            {
                result = System.IntPtr.Zero;
            }
            else
            {
                // Tries to find a handle already tied to the print page server.
                result = IPrintPageProtocolServerProxy.GetHandle(value);
                if(result == System.IntPtr.Zero)
                {
                    // Creates a handle only when the lookup returned zero.
                    result = IPrintPageProtocolServerStub.CreateHandle(value);
                }
            }
            return result;
        }

        public static IIPrintPageProtocolServer Convert_ceiadapterimainnode_i_print_page_protocol_server_h_TO_IIPrintPageProtocolServer(System.IntPtr value)
        {
            IIPrintPageProtocolServer result = null;
            if (value != System.IntPtr.Zero)
            {
                // Checks for an object already bound to the handle.
                result = IPrintPageProtocolServerStub.GetObjFromHandle(value);
                if (result == null)
                {
                    // Creates an object only when the lookup returned null.
                    result = IPrintPageProtocolServerProxy.CreateObjFromHandle(value);
                }
            }
            return result;
        }

        public static System.IntPtr Convert_IIPrintPageProtocolClient_TO_ceiadapterimainnode_i_print_page_protocol_client_h(IIPrintPageProtocolClient value)
        {
            System.IntPtr result;
            // A null client maps to a zero handle; this is the last interface encoder.
            if (value == null)
            {
                result = System.IntPtr.Zero;
            }
            else
            {
                // Tries the existing-handle lookup first.
                result = IPrintPageProtocolClientProxy.GetHandle(value);
                if(result == System.IntPtr.Zero)
                {
                    // Creates a handle only when no existing one was found.
                    result = IPrintPageProtocolClientStub.CreateHandle(value);
                }
            }
            return result;
        }

        public static IIPrintPageProtocolClient Convert_ceiadapterimainnode_i_print_page_protocol_client_h_TO_IIPrintPageProtocolClient(System.IntPtr value)
        {
            IIPrintPageProtocolClient result = null;
            if (value != System.IntPtr.Zero)
            {
                // Looks up an existing object for the handle before creating one.
                result = IPrintPageProtocolClientStub.GetObjFromHandle(value);
                if (result == null)
                {
                    // Creates a new object only when the lookup returned null; a zero handle never
                    // reaches this point, so it decodes to null.
                    result = IPrintPageProtocolClientProxy.CreateObjFromHandle(value);
                }
            }
            return result;
        }
    }
}
