/*
 * Wraps a reference-counted native prepare-request record in a disposable C# object. The object
 * itself holds only an opaque handle and a disposed flag. Each constructor gets its own native
 * object, either newly built or copied, and Dispose or the finalizer drops that reference once.
 * Every property read or write goes through a private _Impl member, which takes a counted
 * reference via Handle, calls the native getter or setter, converts between native and managed
 * forms with the converter class, and then releases that reference. Equality, hashing and ToString
 * all rest on these live native reads rather than on any managed copy of the values.
 */
using System;
using System.Text;

namespace Ixvera.IFace.Ceiadapterimainnode
{
   /// <summary>
   /// Keeps no field values on the managed side; every setting lives in the native object behind
   /// mHandle. Since every constructor either builds or copies a native record, two wrappers never
   /// start out sharing one.
   /// </summary>
   public class PrepareRequestData : IDisposable
   {
      /// <summary>
      /// Builds a fresh native record through the construct call. This instance owns the reference
      /// it returns and gives it up in Dispose.
      /// </summary>
      public PrepareRequestData()
      {
         mDisposed = false;
         // Whatever starting values the fields have come from the native constructor; nothing on
         // the managed side sets them.
         mHandle = CWrapper.ceiadapterimainnode_prepare_request_data__construct();
      }

      /// <summary>
      /// Copies the native record of other with the same copy call that the handle constructor
      /// marks as a deep copy, so this instance gets its own native object. A null other throws
      /// NullReferenceException when its mHandle is read.
      /// </summary>
      public PrepareRequestData( PrepareRequestData other )
      {
         mDisposed = false;
         // Reads other.mHandle directly rather than other.Handle, so no extra reference is taken
         // and none has to be released afterwards.
         mHandle = CWrapper.ceiadapterimainnode_prepare_request_data__copy( other.mHandle );
      }

      #region IDisposable

      /// <summary>
      /// Releases this wrapper's single owned reference on the native record. After the first call
      /// the flag turns later calls, including the finalizer's, into no-ops.
      /// </summary>
      public void Dispose()
      {
         // The lock makes the check and the flag update one step for concurrent Dispose calls on
         // the same instance, so remove_ref runs for only one of them.
         lock (this)
         {
            if (mDisposed == false)
            {
               // The flag is set before the release call, so even if that call throws, a later
               // Dispose will not release a second time.
               mDisposed = true;
               CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( mHandle );
            }
         }
      }

      #endregion // IDisposable

      /// <summary>
      /// Uses the == operator after a type check, so equality is decided by the native comparison,
      /// not by reference identity. A null argument or an object of any other type gives false,
      /// because the is test fails for both.
      /// </summary>
      public override bool Equals( Object obj )
      {
         return obj is PrepareRequestData && this == ( PrepareRequestData )obj;
      }

      /// <summary>
      /// XORs the hashes of all the fields, each read live from the native record, starting from 0.
      /// Equal values in two fields cancel each other. With Jog and NextStack both true, each bool
      /// hashes to 1 and 1 ^ 1 = 0. SetSize 5 and RequiredStackHeight 5 cancel the same way,
      /// because an int hashes to itself. The result changes whenever a setter runs, so an instance
      /// stored as a dictionary key or set member must not be changed while stored.
      /// </summary>
      public override Int32 GetHashCode()
      {
         return 0
             ^ RequestId_Impl.GetHashCode()
             ^ Staple_Impl.GetHashCode()
             ^ Jog_Impl.GetHashCode()
             ^ SetSize_Impl.GetHashCode()
             ^ NextStack_Impl.GetHashCode()
             ^ OutputDeviceId_Impl.GetHashCode()
             ^ StartOfSet_Impl.GetHashCode()
             ^ InsertedPrepareRequest_Impl.GetHashCode()
             ^ RequiredStackHeight_Impl.GetHashCode()
             ^ ForcedDeliver_Impl.GetHashCode()
             ^ OemFinishingOption_Impl.GetHashCode()
             ^ FoldingPosition_Impl.GetHashCode()
             ^ GlueBinding_Impl.GetHashCode()
             ^ Trim_Impl.GetHashCode()
             ^ TrimAdjustmentX_Impl.GetHashCode()
             ^ TrimAdjustmentY_Impl.GetHashCode()
             ^ NumberOfZFoldedSheets_Impl.GetHashCode()
             ^ NumberOfTriFoldOutFoldedSheets_Impl.GetHashCode()
             ^ NumberOfHalfFoldedSheets_Impl.GetHashCode()
             ^ NumberOfTriFoldInFoldedSheets_Impl.GetHashCode()
             ^ NumberOfDoubleParallelFoldedSheets_Impl.GetHashCode()
             ^ NumberOfGateFoldedSheets_Impl.GetHashCode()
             ^ NumberOfSimpleGateFoldedSheets_Impl.GetHashCode()
             ^ InternalPBCover_Impl.GetHashCode()
             ^ CoverSheetSizeX_Impl.GetHashCode()
             ^ CoverSheetSizeY_Impl.GetHashCode()
             ^ SetContainsTabs_Impl.GetHashCode()
             ^ MediaIdOfFirstSheet_Impl.GetHashCode()
             ^ SetInputOrigin_Impl.GetHashCode()
         ;
      }

      /// <summary>
      /// Decides equality in three steps. Identical references, including two nulls, are equal.
      /// Exactly one null is unequal. Otherwise the native equals call compares the two records.
      /// </summary>
      public static bool operator ==( PrepareRequestData lhs, PrepareRequestData rhs )
      {
         // The casts to Object force a reference comparison. Comparing the typed operands with ==
         // here would call this operator again and recurse without end.
         if ( (Object)lhs == (Object)rhs )
         {
            return true; // Equal if same reference (or both null)
         }

         // Also cast, for the same reason: a typed null check would re-enter this operator.
         if ( ( (Object)lhs == null ) || ( (Object)rhs == null ) )
         {
            return false; // One of them is null, but not both
         }

         // Each Handle read adds a native reference, which is why both handles are released right
         // after the comparison. Reading each once into a local keeps every add paired with
         // exactly one remove. The same object on both sides never gets here, because the first
         // check already returned true.
         IntPtr cpp_lhs = lhs.Handle;
         IntPtr cpp_rhs = rhs.Handle;
         // The native result is an integer flag: 0 means unequal and any other value means equal.
         bool equals = CWrapper.ceiadapterimainnode_prepare_request_data__equals( cpp_lhs, cpp_rhs ) != 0;
         // Released only after the equals call has returned, so both records stay referenced for
         // the whole comparison.
         CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( cpp_lhs );
         CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( cpp_rhs );
         return equals;
      }

      /// <summary>
      /// Defined as the negation of ==, so it follows the same null rules: two nulls are not
      /// unequal, and exactly one null is.
      /// </summary>
      public static bool operator !=( PrepareRequestData lhs, PrepareRequestData rhs )
      {
         return !( lhs == rhs );
      }

      /// <summary>
      /// Builds one line of semicolon-separated name=value pairs, for example "PrepareRequestData;
      /// request_id=…; staple=…; jog=False; …". Each value comes from a fresh native read through
      /// the public property, then that value's own ToString. The labels use the snake_case native
      /// field spelling rather than the C# property names, in the same order as the property
      /// declarations. A single call makes one native round trip per field.
      /// </summary>
      public override string ToString()
      {
         StringBuilder builder = new StringBuilder();
         builder.Append( "PrepareRequestData" );
         builder.Append( "; request_id=" ); builder.Append( this.RequestId.ToString() );
         builder.Append( "; staple=" ); builder.Append( Staple.ToString() );
         builder.Append( "; jog=" ); builder.Append( Jog.ToString() );
         builder.Append( "; set_size=" ); builder.Append( SetSize.ToString() );
         builder.Append( "; next_stack=" ); builder.Append( NextStack.ToString() );
         builder.Append( "; output_device_id=" ); builder.Append( OutputDeviceId.ToString() );
         builder.Append( "; start_of_set=" ); builder.Append( StartOfSet.ToString() );
         builder.Append( "; inserted_prepare_request=" ); builder.Append( InsertedPrepareRequest.ToString() );
         builder.Append( "; required_stack_height=" ); builder.Append( RequiredStackHeight.ToString() );
         builder.Append( "; forced_deliver=" ); builder.Append( ForcedDeliver.ToString() );
         builder.Append( "; oem_finishing_option=" ); builder.Append( OemFinishingOption.ToString() );
         builder.Append( "; folding_position=" ); builder.Append( FoldingPosition.ToString() );
         builder.Append( "; glue_binding=" ); builder.Append( GlueBinding.ToString() );
         builder.Append( "; trim=" ); builder.Append( Trim.ToString() );
         builder.Append( "; trim_adjustment_x=" ); builder.Append( TrimAdjustmentX.ToString() );
         builder.Append( "; trim_adjustment_y=" ); builder.Append( TrimAdjustmentY.ToString() );
         builder.Append( "; number_of_z_folded_sheets=" ); builder.Append( NumberOfZFoldedSheets.ToString() );
         builder.Append( "; number_of_tri_fold_out_folded_sheets=" ); builder.Append( NumberOfTriFoldOutFoldedSheets.ToString() );
         builder.Append( "; number_of_half_folded_sheets=" ); builder.Append( NumberOfHalfFoldedSheets.ToString() );
         builder.Append( "; number_of_tri_fold_in_folded_sheets=" ); builder.Append( NumberOfTriFoldInFoldedSheets.ToString() );
         builder.Append( "; number_of_double_parallel_folded_sheets=" ); builder.Append( NumberOfDoubleParallelFoldedSheets.ToString() );
         builder.Append( "; number_of_gate_folded_sheets=" ); builder.Append( NumberOfGateFoldedSheets.ToString() );
         builder.Append( "; number_of_simple_gate_folded_sheets=" ); builder.Append( NumberOfSimpleGateFoldedSheets.ToString() );
         builder.Append( "; internal_p_b_cover=" ); builder.Append( InternalPBCover.ToString() );
         builder.Append( "; cover_sheet_size_x=" ); builder.Append( CoverSheetSizeX.ToString() );
         builder.Append( "; cover_sheet_size_y=" ); builder.Append( CoverSheetSizeY.ToString() );
         builder.Append( "; set_contains_tabs=" ); builder.Append( SetContainsTabs.ToString() );
         builder.Append( "; media_id_of_first_sheet=" ); builder.Append( MediaIdOfFirstSheet.ToString() );
         builder.Append( "; set_input_origin=" ); builder.Append( SetInputOrigin.ToString() );
         return builder.ToString();
      }

      /// <summary>
      /// Returns the raw handle after adding a native reference, so each reader owns one reference
      /// and must pair every read with a remove_ref on the same handle. The _Impl members and
      /// operator == all do this. A read that is not released leaves the native record with one
      /// more reference than its users.
      /// </summary>
      internal IntPtr Handle
      {
         get 
         {
            // The reference is added before the handle leaves the getter, so the caller holds its
            // own count on the record apart from the one this wrapper owns.
            CWrapper.ceiadapterimainnode_prepare_request_data__add_ref( mHandle );
            return mHandle; 
         }
      }

      /// <summary>
      /// Wraps a handle obtained elsewhere by copying the record it points to. The handle argument
      /// is neither stored nor released here, so the caller keeps its own reference and must still
      /// release it; this instance owns only the copy.
      /// </summary>
      internal PrepareRequestData( IntPtr handle )
      {
         mDisposed = false;
         // Only the copy's handle is kept, so later changes through the caller's handle do not
         // show up through this wrapper.
         mHandle = CWrapper.ceiadapterimainnode_prepare_request_data__copy( handle ); // Deep copy
      }

      /// <summary>
      /// Runs Dispose when the garbage collector finalises a wrapper that was never disposed, so
      /// its native reference is still dropped in the end. After an explicit Dispose, the flag
      /// makes this call do nothing.
      /// </summary>
      ~PrepareRequestData()
      {
         Dispose();
      }

      /// <summary>
      /// Unlike the scalar fields, the request id is itself a native reference-counted object. The
      /// getter receives its handle through the out parameter, converts it to a managed RequestId,
      /// and only then releases it. The conversion therefore reads the native id while it still
      /// holds a reference.
      /// </summary>
      private RequestId RequestId_Impl
      {
         get 
         {
            IntPtr cpp_value;
            // Reference taken on this record for the length of the getter; it is released as the
            // last step.
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_request_id( handle, out cpp_value );
            RequestId csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_request_id_h_TO_RequestId( cpp_value );
            // Drops the reference that came back with the out handle. It is released with the
            // request-id remove call, not the record one, because it is a different native type.
            CWrapper.ceiadapterimainnode_request_id__remove_ref( cpp_value );
            // Releasing the record reference last keeps the record referenced while its id is read
            // and converted.
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         // Converts the managed RequestId into a native request-id handle, passes it to the native
         // setter, and then releases this method's reference on it. After that, the record holds
         // the id only through whatever the native setter kept.
         set 
         {
            IntPtr handle = Handle;
            IntPtr cpp_value = CeiadapterimainnodeConverter.Convert_RequestId_TO_ceiadapterimainnode_request_id_h( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_request_id( handle, cpp_value );
            // Released after the set call has returned, so the id handle is still referenced while
            // the native setter uses it.
            CWrapper.ceiadapterimainnode_request_id__remove_ref( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Enumeration fields cross the native boundary as plain ints. The native getter writes an
      /// int, which the converter maps to StapleType, and the setter maps the other way. No second
      /// handle is involved, so only the record reference has to be released.
      /// </summary>
      private StapleType Staple_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            // The native getter fills cpp_value through the out parameter, so it needs no starting
            // value here.
            CWrapper.ceiadapterimainnode_prepare_request_data_get_staple( handle, out cpp_value );
            StapleType csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_staple_type_t_TO_StapleType( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            // The enumeration is turned into the native int before the set call; the mapping
            // itself sits only in the converter.
            int cpp_value = CeiadapterimainnodeConverter.Convert_StapleType_TO_ceiadapterimainnode_staple_type_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_staple( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Boolean fields cross the native boundary as a single byte. The converter turns that byte
      /// into a bool on reads and a bool into a byte on writes, so the byte encoding of true and
      /// false is handled only there.
      /// </summary>
      private bool Jog_Impl
      {
         get 
         {
            byte cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_jog( handle, out cpp_value );
            bool csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            byte cpp_value = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_jog( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Integer fields still go through the int converter in both directions, even though both
      /// sides are declared int here. Any mapping between the native integer type and int therefore
      /// lives in one place.
      /// </summary>
      private int SetSize_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_set_size( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_set_size( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Same byte-based boolean round trip as Jog. Each read and each write takes and releases
      /// exactly one reference on the record.
      /// </summary>
      private bool NextStack_Impl
      {
         get 
         {
            byte cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_next_stack( handle, out cpp_value );
            bool csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            byte cpp_value = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_next_stack( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Despite the Id in its name, the value is the OutputDeviceType enumeration, mapped from and
      /// to the native int by the converter.
      /// </summary>
      private OutputDeviceType OutputDeviceId_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_output_device_id( handle, out cpp_value );
            OutputDeviceType csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_output_device_type_t_TO_OutputDeviceType( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_OutputDeviceType_TO_ceiadapterimainnode_output_device_type_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_output_device_id( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Byte-based boolean, read and written with its own native getter and setter and one
      /// borrowed record reference per call.
      /// </summary>
      private bool StartOfSet_Impl
      {
         get 
         {
            byte cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_start_of_set( handle, out cpp_value );
            bool csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            byte cpp_value = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_start_of_set( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Byte-based boolean. Like every flag here, it is read fresh from the native record on each
      /// access and never cached.
      /// </summary>
      private bool InsertedPrepareRequest_Impl
      {
         get 
         {
            byte cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_inserted_prepare_request( handle, out cpp_value );
            bool csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            byte cpp_value = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_inserted_prepare_request( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Plain int read and written through the int converter. The setter passes the converted
      /// value on to the native setter without any range check on this side.
      /// </summary>
      private int RequiredStackHeight_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_required_stack_height( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_required_stack_height( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Byte-based boolean with the same add-ref, call, convert, release order as the other flags.
      /// </summary>
      private bool ForcedDeliver_Impl
      {
         get 
         {
            byte cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_forced_deliver( handle, out cpp_value );
            bool csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            byte cpp_value = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_forced_deliver( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Kept as a plain int rather than an enumeration, so a value given to the setter reaches the
      /// native record after only the int conversion.
      /// </summary>
      private int OemFinishingOption_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_oem_finishing_option( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_oem_finishing_option( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Despite the Position in its name, the value is the FoldingType enumeration, carried as a
      /// native int and mapped by the converter in both directions.
      /// </summary>
      private FoldingType FoldingPosition_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_folding_position( handle, out cpp_value );
            FoldingType csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_folding_type_t_TO_FoldingType( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_FoldingType_TO_ceiadapterimainnode_folding_type_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_folding_position( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Byte-based boolean. The getter releases the record reference only after converting the
      /// byte, so the conversion does not depend on the order of release.
      /// </summary>
      private bool GlueBinding_Impl
      {
         get 
         {
            byte cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_glue_binding( handle, out cpp_value );
            bool csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            byte cpp_value = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_glue_binding( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// TrimType enumeration carried as a native int. It is set apart from the two trim adjustment
      /// ints below, each through its own native call.
      /// </summary>
      private TrimType Trim_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_trim( handle, out cpp_value );
            TrimType csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_trim_type_t_TO_TrimType( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_TrimType_TO_ceiadapterimainnode_trim_type_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_trim( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// The X and Y adjustments are separate native fields with separate calls, so changing both
      /// takes two setter calls, each taking and releasing its own record reference.
      /// </summary>
      private int TrimAdjustmentX_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_trim_adjustment_x( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_trim_adjustment_x( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Y counterpart of TrimAdjustmentX, using the same int conversion and reference handling.
      /// </summary>
      private int TrimAdjustmentY_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_trim_adjustment_y( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_trim_adjustment_y( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Each fold style has its own count field with its own native getter and setter. Nothing
      /// here adds the counts together or checks them against SetSize.
      /// </summary>
      private int NumberOfZFoldedSheets_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_number_of_z_folded_sheets( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_number_of_z_folded_sheets( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Fold count for one style, passed through the int converter like the other counts.
      /// </summary>
      private int NumberOfTriFoldOutFoldedSheets_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_number_of_tri_fold_out_folded_sheets( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_number_of_tri_fold_out_folded_sheets( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Fold count read and written as a plain int, with one borrowed record reference per access.
      /// </summary>
      private int NumberOfHalfFoldedSheets_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_number_of_half_folded_sheets( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_number_of_half_folded_sheets( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Fold count with its own native field, separate from the tri-fold-out count above.
      /// </summary>
      private int NumberOfTriFoldInFoldedSheets_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_number_of_tri_fold_in_folded_sheets( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_number_of_tri_fold_in_folded_sheets( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Fold count passed through the int converter in both directions.
      /// </summary>
      private int NumberOfDoubleParallelFoldedSheets_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_number_of_double_parallel_folded_sheets( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_number_of_double_parallel_folded_sheets( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Fold count with its own native field, separate from the simple-gate count below.
      /// </summary>
      private int NumberOfGateFoldedSheets_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_number_of_gate_folded_sheets( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_number_of_gate_folded_sheets( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Last of the fold counts; the same get-convert-release pattern as the others.
      /// </summary>
      private int NumberOfSimpleGateFoldedSheets_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_number_of_simple_gate_folded_sheets( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_number_of_simple_gate_folded_sheets( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Byte-based boolean, with the native field spelled internal_p_b_cover.
      /// </summary>
      private bool InternalPBCover_Impl
      {
         get 
         {
            byte cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_internal_p_b_cover( handle, out cpp_value );
            bool csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            byte cpp_value = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_internal_p_b_cover( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Cover sheet dimensions are two separate ints, X here and Y below. Each has its own native
      /// call and is converted on its own.
      /// </summary>
      private int CoverSheetSizeX_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_cover_sheet_size_x( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_cover_sheet_size_x( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Y dimension of the cover sheet, handled like CoverSheetSizeX.
      /// </summary>
      private int CoverSheetSizeY_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_cover_sheet_size_y( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_cover_sheet_size_y( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Byte-based boolean read fresh on every access.
      /// </summary>
      private bool SetContainsTabs_Impl
      {
         get 
         {
            byte cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_set_contains_tabs( handle, out cpp_value );
            bool csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            byte cpp_value = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_set_contains_tabs( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// Plain int passed through the int converter. Nothing on this side ties it to any media
      /// enumeration.
      /// </summary>
      private int MediaIdOfFirstSheet_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_media_id_of_first_sheet( handle, out cpp_value );
            int csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_media_id_of_first_sheet( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// SetInputOriginType enumeration carried as a native int. It is the last field in the hash,
      /// the string form and the property list.
      /// </summary>
      private SetInputOriginType SetInputOrigin_Impl
      {
         get 
         {
            int cpp_value;
            IntPtr handle = Handle;
            CWrapper.ceiadapterimainnode_prepare_request_data_get_set_input_origin( handle, out cpp_value );
            SetInputOriginType csharp_value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_set_input_origin_type_t_TO_SetInputOriginType( cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
            return csharp_value;
         }
         set 
         {
            IntPtr handle = Handle;
            int cpp_value = CeiadapterimainnodeConverter.Convert_SetInputOriginType_TO_ceiadapterimainnode_set_input_origin_type_t( value );
            CWrapper.ceiadapterimainnode_prepare_request_data_set_set_input_origin( handle, cpp_value );
            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref( handle );
         }
      }

      /// <summary>
      /// The public accessors only forward to the private _Impl members, so every read or write
      /// reaches the native record; reading the same property twice makes two native calls.
      /// </summary>
      public RequestId RequestId
      {
         get { return RequestId_Impl; }
         set { RequestId_Impl = value; }
      }
      public StapleType Staple
      {
         get { return Staple_Impl; }
         set { Staple_Impl = value; }
      }
      public bool Jog
      {
         get { return Jog_Impl; }
         set { Jog_Impl = value; }
      }
      public int SetSize
      {
         get { return SetSize_Impl; }
         set { SetSize_Impl = value; }
      }
      public bool NextStack
      {
         get { return NextStack_Impl; }
         set { NextStack_Impl = value; }
      }
      public OutputDeviceType OutputDeviceId
      {
         get { return OutputDeviceId_Impl; }
         set { OutputDeviceId_Impl = value; }
      }
      public bool StartOfSet
      {
         get { return StartOfSet_Impl; }
         set { StartOfSet_Impl = value; }
      }
      public bool InsertedPrepareRequest
      {
         get { return InsertedPrepareRequest_Impl; }
         set { InsertedPrepareRequest_Impl = value; }
      }
      public int RequiredStackHeight
      {
         get { return RequiredStackHeight_Impl; }
         set { RequiredStackHeight_Impl = value; }
      }
      public bool ForcedDeliver
      {
         get { return ForcedDeliver_Impl; }
         set { ForcedDeliver_Impl = value; }
      }
      public int OemFinishingOption
      {
         get { return OemFinishingOption_Impl; }
         set { OemFinishingOption_Impl = value; }
      }
      public FoldingType FoldingPosition
      {
         get { return FoldingPosition_Impl; }
         set { FoldingPosition_Impl = value; }
      }
      public bool GlueBinding
      {
         get { return GlueBinding_Impl; }
         set { GlueBinding_Impl = value; }
      }
      /// <summary>
      /// Forwards to Trim_Impl; the value is the TrimType enumeration, not a flag.
      /// </summary>
      public TrimType Trim
      {
         get { return Trim_Impl; }
         set { Trim_Impl = value; }
      }
      public int TrimAdjustmentX
      {
         get { return TrimAdjustmentX_Impl; }
         set { TrimAdjustmentX_Impl = value; }
      }
      public int TrimAdjustmentY
      {
         get { return TrimAdjustmentY_Impl; }
         set { TrimAdjustmentY_Impl = value; }
      }
      public int NumberOfZFoldedSheets
      {
         get { return NumberOfZFoldedSheets_Impl; }
         set { NumberOfZFoldedSheets_Impl = value; }
      }
      public int NumberOfTriFoldOutFoldedSheets
      {
         get { return NumberOfTriFoldOutFoldedSheets_Impl; }
         set { NumberOfTriFoldOutFoldedSheets_Impl = value; }
      }
      public int NumberOfHalfFoldedSheets
      {
         get { return NumberOfHalfFoldedSheets_Impl; }
         set { NumberOfHalfFoldedSheets_Impl = value; }
      }
      public int NumberOfTriFoldInFoldedSheets
      {
         get { return NumberOfTriFoldInFoldedSheets_Impl; }
         set { NumberOfTriFoldInFoldedSheets_Impl = value; }
      }
      public int NumberOfDoubleParallelFoldedSheets
      {
         get { return NumberOfDoubleParallelFoldedSheets_Impl; }
         set { NumberOfDoubleParallelFoldedSheets_Impl = value; }
      }
      public int NumberOfGateFoldedSheets
      {
         get { return NumberOfGateFoldedSheets_Impl; }
         set { NumberOfGateFoldedSheets_Impl = value; }
      }
      public int NumberOfSimpleGateFoldedSheets
      {
         get { return NumberOfSimpleGateFoldedSheets_Impl; }
         set { NumberOfSimpleGateFoldedSheets_Impl = value; }
      }
      /// <summary>
      /// Forwards to InternalPBCover_Impl, a byte-backed flag on the native side.
      /// </summary>
      public bool InternalPBCover
      {
         get { return InternalPBCover_Impl; }
         set { InternalPBCover_Impl = value; }
      }
      public int CoverSheetSizeX
      {
         get { return CoverSheetSizeX_Impl; }
         set { CoverSheetSizeX_Impl = value; }
      }
      public int CoverSheetSizeY
      {
         get { return CoverSheetSizeY_Impl; }
         set { CoverSheetSizeY_Impl = value; }
      }
      public bool SetContainsTabs
      {
         get { return SetContainsTabs_Impl; }
         set { SetContainsTabs_Impl = value; }
      }
      public int MediaIdOfFirstSheet
      {
         get { return MediaIdOfFirstSheet_Impl; }
         set { MediaIdOfFirstSheet_Impl = value; }
      }
      /// <summary>
      /// Forwards to SetInputOrigin_Impl, so the converter's enumeration mapping applies on both
      /// get and set.
      /// </summary>
      public SetInputOriginType SetInputOrigin
      {
         get { return SetInputOrigin_Impl; }
         set { SetInputOrigin_Impl = value; }
      }

      /// <summary>
      /// Set once by Dispose, inside the lock, and never cleared; only Dispose reads it.
      /// </summary>
      private bool mDisposed;
      /// <summary>
      /// The native record this wrapper owns one reference to. It is assigned only in the
      /// constructors; Handle hands out extra counted references to it, and Dispose releases the
      /// owned one.
      /// </summary>
      private IntPtr mHandle;
   }
}
