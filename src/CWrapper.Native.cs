// P/Invoke half of CWrapper: every function of the native CEI runtime library (Defines.ModuleName).
using System;
using System.Runtime.InteropServices;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    partial class CWrapper
    {
        /// <summary>
        /// Lifetime calls for the action_request_data record. Every handle in this file is a bare
        /// IntPtr rather than a SafeHandle, so the runtime never releases one by itself; whichever
        /// wrapper holds a handle has to make the release call itself. add_ref returns void, so it
        /// cannot report a bad handle. Cdecl means the caller pops the arguments. That has to match
        /// the library's exports on 32-bit x86; on 64-bit targets there is a single native
        /// convention and the setting has no effect.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_data__add_ref(IntPtr handle);

        /// <summary>
        /// Takes no arguments and returns a new record handle. Any initial field values come from
        /// the native side; managed code changes them only through the set_ functions below.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_action_request_data__construct();

        /// <summary>
        /// Unlike add_ref, which returns nothing, __copy returns a handle. Treat that handle as
        /// separate, with its own release, because nothing on this side can tell whether it points
        /// at the same record as the argument.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_action_request_data__copy(IntPtr handle);

        /// <summary>
        /// Returns a plain int and declares no bool marshalling, so turning the result into a C#
        /// bool is left to the managed caller.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_action_request_data__equals(IntPtr lhs, IntPtr rhs);

        /// <summary>
        /// Pairs with add_ref. Since an IntPtr carries no ownership, only the managed wrapper knows
        /// how many releases it owes for a given handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_data__remove_ref(IntPtr handle);

        /// <summary>
        /// Getters return void and write through an out parameter. The marshaller passes the
        /// address of a managed local, and what lands there for data is another native pointer, not
        /// a managed object.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_data_get_data(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Scalar getters like this one hand back a 32-bit int by out, and nothing in the signature
        /// reports a failed read.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_data_get_id(IntPtr handle, out int value);

        /// <summary>
        /// The name arrives as an IntPtr, not as a string. The marshaller does no text conversion
        /// here, so the caller has to decode it.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_data_get_name(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Setters pass the given IntPtr exactly as it is. The declaration says nothing about who
        /// holds the handle afterwards, so the caller keeps managing the handle it passed in.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_data_set_data(IntPtr handle, IntPtr value);

        /// <summary>
        /// The id crosses by value as a 32-bit int; no handle is involved.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_data_set_id(IntPtr handle, int value);

        /// <summary>
        /// The name goes in as a pointer. Building that native memory, and keeping it valid at
        /// least until the call returns, is the caller's job.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_data_set_name(IntPtr handle, IntPtr value);

        /// <summary>
        /// action_request_ready_data has the same lifetime set as action_request_data (add_ref,
        /// __construct, __copy, __equals, __remove_ref) plus data, id and result fields. By their
        /// names the two records form a request and its reply, passed between the error protocol's
        /// action_request and action_request_ready further down.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_ready_data__add_ref(IntPtr handle);

        /// <summary>
        /// A fresh reply record; its data, id and result are filled through the setters below.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_action_request_ready_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_action_request_ready_data__copy(IntPtr handle);

        /// <summary>
        /// Compares two handles' records and returns an int, exactly as the other __equals
        /// functions in this file do.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_action_request_ready_data__equals(IntPtr lhs, IntPtr rhs);

        /// <summary>
        /// Ends this side's hold on a reply handle. The IntPtr stays numerically the same
        /// afterwards, so nothing marks it stale for later calls.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_ready_data__remove_ref(IntPtr handle);

        /// <summary>
        /// Reads the data field as an IntPtr; its native type is not named in the signature.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_ready_data_get_data(IntPtr handle, out IntPtr value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_ready_data_get_id(IntPtr handle, out int value);

        /// <summary>
        /// The result crosses as an int. A managed enum that stands for it has to keep the exact
        /// numbers the library uses, because only the number crosses.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_ready_data_get_result(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_ready_data_set_data(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes the reply's id. Copying the request's id here is what lets a reply be matched to
        /// its request.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_ready_data_set_id(IntPtr handle, int value);

        /// <summary>
        /// Writes the int result. No range check happens on this side, so any int value reaches the
        /// library.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_action_request_ready_data_set_result(IntPtr handle, int value);

        /// <summary>
        /// Bitmap record. The id, the two offset pairs, the two size values, rotation and color
        /// mode all cross as 32-bit ints. bitmap_source and distance_to_white2_volume cross as
        /// IntPtr. Each x and y value has its own getter and setter, so changing one position takes
        /// two calls; no call here sets both at once.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new bitmap record, filled field by field through the setters below.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_bitmap_data__construct();

        /// <summary>
        /// Gives a second bitmap handle. Releasing one of the two handles does not release the
        /// other through anything shown here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_bitmap_data__copy(IntPtr handle);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_bitmap_data__equals(IntPtr lhs, IntPtr rhs);

        /// <summary>
        /// Releases one hold on a bitmap handle. Any IntPtr read earlier from its bitmap_source or
        /// distance_to_white2_volume fields is a separate pointer with its own lifetime.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data__remove_ref(IntPtr handle);

        /// <summary>
        /// bitmap_id is a plain int, unlike the request and test ids elsewhere in this file, which
        /// cross as handles.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_get_bitmap_id(IntPtr handle, out int value);

        /// <summary>
        /// bitmap_image_offset and sheet_image_offset are two distinct x and y pairs. Mixing them
        /// up still compiles, because all four functions take the same int signature.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_get_bitmap_image_offset_x(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_get_bitmap_image_offset_y(IntPtr handle, out int value);

        /// <summary>
        /// bitmap_source comes back as a pointer rather than by value. The int getters around it
        /// copy numbers; this one hands out something whose lifetime the caller has to track.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_get_bitmap_source(IntPtr handle, out IntPtr value);

        /// <summary>
        /// color_mode is a raw int; any mapping to named modes is done outside these declarations.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_get_color_mode(IntPtr handle, out int value);

        /// <summary>
        /// Returns an IntPtr rather than an int. Which native type it refers to is not visible in
        /// this signature.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_get_distance_to_white2_volume(IntPtr handle, out IntPtr value);

        /// <summary>
        /// image_size_x and image_size_y are separate reads. A caller that needs both makes two
        /// calls, and nothing here keeps them consistent between the two calls.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_get_image_size_x(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_get_image_size_y(IntPtr handle, out int value);

        /// <summary>
        /// rotation is a plain int; how it maps to angles is not defined here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_get_rotation(IntPtr handle, out int value);

        /// <summary>
        /// The sheet-side offset pair, distinct from the bitmap-side pair above.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_get_sheet_image_offset_x(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_get_sheet_image_offset_y(IntPtr handle, out int value);

        /// <summary>
        /// Writes bitmap_id by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_set_bitmap_id(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_set_bitmap_image_offset_x(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_set_bitmap_image_offset_y(IntPtr handle, int value);

        /// <summary>
        /// Stores a pointer as bitmap_source. The signature accepts any IntPtr, so a handle of the
        /// wrong type is not caught here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_set_bitmap_source(IntPtr handle, IntPtr value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_set_color_mode(IntPtr handle, int value);

        /// <summary>
        /// Stores a pointer as distance_to_white2_volume, with the same unchecked IntPtr rule as
        /// bitmap_source.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_set_distance_to_white2_volume(IntPtr handle, IntPtr value);

        /// <summary>
        /// image_size_x and image_size_y are set one at a time. The record holds a mixed pair
        /// between the two calls.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_set_image_size_x(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_set_image_size_y(IntPtr handle, int value);

        /// <summary>
        /// Rotation goes in as an unchecked int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_set_rotation(IntPtr handle, int value);

        /// <summary>
        /// Sets the sheet-side x offset. Its partner for y follows, and the bitmap-side pair was
        /// set through the functions above.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_set_sheet_image_offset_x(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_bitmap_data_set_sheet_image_offset_y(IntPtr handle, int value);

        /// <summary>
        /// Node interface handle. Interface types differ from record types. Instead of __copy and
        /// __equals they have __connect, __data, __is_local and __try_add_ref. Their __construct
        /// takes a delegate table and a release callback instead of nothing. This shape repeats for
        /// the protocols object and for every client and server below.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_ceiadapterimainnode__add_ref(IntPtr handle);

        /// <summary>
        /// The only function in this file that yields an interface handle from no input at all. The
        /// IntPtr it returns is a node handle, which calls such as get_protocols_server take as
        /// instance.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_ceiadapterimainnode__connect();

        /// <summary>
        /// Builds a native node over managed code: table carries the callbacks, data is an opaque
        /// IntPtr, mode is an int also taken by __is_local, and onRelease is a callback. If table
        /// holds delegates and onRelease is a delegate, as their type names say, the marshaller
        /// gives native code function pointers that stay valid only while those delegate objects
        /// live. The managed side must keep them referenced for as long as native code can call
        /// them.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_ceiadapterimainnode__construct(ICeiadapterimainnodeDelegates table, IntPtr data, int mode, ICeiadapterimainnode_OnReleaseDelegate onRelease);

        /// <summary>
        /// Returns an IntPtr tied to the handle. The runtime does not interpret it, so turning it
        /// back into anything managed is the caller's work.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_ceiadapterimainnode__data(IntPtr handle);

        /// <summary>
        /// Takes the same kind of mode int as __construct and answers with an int rather than a
        /// bool.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_ceiadapterimainnode__is_local(IntPtr handle, int mode);

        /// <summary>
        /// Releases one hold on a node handle. After the last release, any callbacks handed in
        /// through __construct may still matter until native code calls onRelease, so keep them
        /// alive until then.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_ceiadapterimainnode__remove_ref(IntPtr handle);

        /// <summary>
        /// Unlike add_ref, which returns void, this function returns an int, and that int is the
        /// only sign of its outcome. Check it before relying on the handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_ceiadapterimainnode__try_add_ref(IntPtr handle);

        /// <summary>
        /// instance is a node handle, for example one from __connect. The managed
        /// GetProtocolsServer in the example takes a peer-name string, but this argument is an
        /// IntPtr, so the text has to exist in native memory before the call. The protocols handle
        /// that comes back has to be tracked like any other IntPtr here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_ceiadapterimainnode_get_protocols_server(IntPtr instance, IntPtr data);

        /// <summary>
        /// Protocols object: the same interface lifetime set as the node, then five getters, one
        /// per protocol. Each getter takes the protocols handle as instance and a client handle as
        /// data, and returns a server handle. The example's managed Protocols has the same shape:
        /// each getter takes a client and returns a server.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_ceiadapterimainnode_protocols__add_ref(IntPtr handle);

        /// <summary>
        /// The same rule applies as for the node's __construct: table and onRelease must stay
        /// reachable while native code may call back through them, or the function pointers made
        /// from them dangle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_ceiadapterimainnode_protocols__construct(ICeiadapterimainnodeProtocolsDelegates table, IntPtr data, int mode, ICeiadapterimainnodeProtocols_OnReleaseDelegate onRelease);

        /// <summary>
        /// Returns this protocols handle's opaque data pointer, with the same meaning as the node's
        /// __data.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_ceiadapterimainnode_protocols__data(IntPtr handle);

        /// <summary>
        /// Takes a mode int and returns an int, like every __is_local in this file.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_ceiadapterimainnode_protocols__is_local(IntPtr handle, int mode);

        /// <summary>
        /// Releases one hold on the protocols handle. Server handles already obtained from its
        /// getters are separate IntPtrs and need their own handling.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_ceiadapterimainnode_protocols__remove_ref(IntPtr handle);

        /// <summary>
        /// Its int result must be checked; a nonzero handle alone does not show that a hold was
        /// taken.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_ceiadapterimainnode_protocols__try_add_ref(IntPtr handle);

        /// <summary>
        /// The getters appear in alphabetical order of protocol name. A node may return null from
        /// its managed getter for a protocol it does not serve, as the example does for four of the
        /// five, so callers of these getters should be ready for that case.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_ceiadapterimainnode_protocols_get_i_engine_diagnostics_protocol_server(IntPtr instance, IntPtr data);

        /// <summary>
        /// Returns the engine event server for the given event client. That server has only bind_to
        /// and unbind_from, as shown further down.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_ceiadapterimainnode_protocols_get_i_engine_event_server(IntPtr instance, IntPtr data);

        /// <summary>
        /// Returns the error protocol server for the given error protocol client handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_ceiadapterimainnode_protocols_get_i_error_protocol_server(IntPtr instance, IntPtr data);

        /// <summary>
        /// Returns the media catalog server for the given catalog client handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_ceiadapterimainnode_protocols_get_i_media_catalog_server(IntPtr instance, IntPtr data);

        /// <summary>
        /// The getter the example relies on. Its client argument corresponds to the AdapterClient
        /// given at step 4, and the server it returns to the PrintPageServer that answers step 6.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_ceiadapterimainnode_protocols_get_i_print_page_protocol_server(IntPtr instance, IntPtr data);

        /// <summary>
        /// Record pairing an int consumable with a used value that crosses as an IntPtr. The used
        /// value's own native type is not named in these signatures.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_consumable_used__add_ref(IntPtr handle);

        /// <summary>
        /// A new consumable_used record; the consumables_used_list set function below is where such
        /// a handle can be placed.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_consumable_used__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_consumable_used__copy(IntPtr handle);

        /// <summary>
        /// Returns an int, as every __equals in this file does.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_consumable_used__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_consumable_used__remove_ref(IntPtr handle);

        /// <summary>
        /// consumable is read by value as a 32-bit int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_consumable_used_get_consumable(IntPtr handle, out int value);

        /// <summary>
        /// used comes back as a pointer rather than a number, so reading the amount itself takes
        /// further calls on whatever type that pointer has.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_consumable_used_get_used(IntPtr handle, out IntPtr value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_consumable_used_set_consumable(IntPtr handle, int value);

        /// <summary>
        /// Stores a pointer as used. The signature accepts any IntPtr without a type check.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_consumable_used_set_used(IntPtr handle, IntPtr value);

        /// <summary>
        /// The first list type. A list has only __construct(count), __get_length, __remove_ref, get
        /// and set; it has no add_ref, __copy or __equals, so these calls give no way to share or
        /// duplicate a list handle. Its size is given only at __construct, and no function here
        /// changes it. Nothing on this side checks an index against __get_length, so callers must
        /// keep 0 &lt;= index &lt; length themselves. For a list built with count 3, the valid
        /// indexes are 0, 1 and 2.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_consumables_used_list__construct(int count);

        /// <summary>
        /// Returns the length as an int by value; compare every index against it before calling get
        /// or set.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_consumables_used_list__get_length(IntPtr handle);

        /// <summary>
        /// The only release call for a list. No add_ref exists for lists, so each list handle
        /// should end up here from exactly one holder.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_consumables_used_list__remove_ref(IntPtr handle);

        /// <summary>
        /// Returns the element at index as an IntPtr. The signature does not say whether the
        /// element needs its own release.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_consumables_used_list_get(IntPtr handle, int index);

        /// <summary>
        /// Places an element handle at index, with no bounds check here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_consumables_used_list_set(IntPtr handle, int index, IntPtr item);

        /// <summary>
        /// A record of four IntPtr fields (c, k, m and y) and an int checksum. Nothing in these
        /// declarations computes or verifies the checksum; it is stored and read like any other
        /// int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vcurves__add_ref(IntPtr handle);

        /// <summary>
        /// A new d_t_w2_vcurves record; its four pointer fields and its checksum are filled through
        /// the setters below.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_d_t_w2_vcurves__construct();

        /// <summary>
        /// A second handle to a d_t_w2_vcurves record, with a lifetime of its own.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_d_t_w2_vcurves__copy(IntPtr handle);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_d_t_w2_vcurves__equals(IntPtr lhs, IntPtr rhs);

        /// <summary>
        /// Releases one hold. The four IntPtrs read from c, k, m and y are separate pointers, and
        /// this call does not touch how this side tracks them.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vcurves__remove_ref(IntPtr handle);

        /// <summary>
        /// c, k, m and y each come back as a separate IntPtr. Reading all four takes four calls,
        /// and each call hands out a pointer the caller has to track.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vcurves_get_c(IntPtr handle, out IntPtr value);

        /// <summary>
        /// The checksum is read by value. If it has to agree with the four fields, keeping them in
        /// agreement is up to the code that sets them.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vcurves_get_checksum(IntPtr handle, out int value);

        /// <summary>
        /// Reads the k field as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vcurves_get_k(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Reads the m field as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vcurves_get_m(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Reads the y field as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vcurves_get_y(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Sets c to any IntPtr; the type is not checked here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vcurves_set_c(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes the checksum as given. Changing c, k, m or y afterwards does not update it.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vcurves_set_checksum(IntPtr handle, int value);

        /// <summary>
        /// Sets k to an unchecked pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vcurves_set_k(IntPtr handle, IntPtr value);

        /// <summary>
        /// Sets m to an unchecked pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vcurves_set_m(IntPtr handle, IntPtr value);

        /// <summary>
        /// Sets y to an unchecked pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vcurves_set_y(IntPtr handle, IntPtr value);

        /// <summary>
        /// A list whose elements are plain ints. get returns the int itself and set takes one, so
        /// unlike the handle lists there is no element lifetime to manage.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_d_t_w2_vtable__construct(int count);

        /// <summary>
        /// The length of the int list, by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_d_t_w2_vtable__get_length(IntPtr handle);

        /// <summary>
        /// Releases the int list handle; the element values need no release of their own.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vtable__remove_ref(IntPtr handle);

        /// <summary>
        /// Returns the element value directly, not by out, so the signature alone cannot
        /// distinguish a bad index from a stored value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_d_t_w2_vtable_get(IntPtr handle, int index);

        /// <summary>
        /// Writes an int element at index, with no bounds check on this side.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_d_t_w2_vtable_set(IntPtr handle, int index, int item);

        /// <summary>
        /// Deliver request record. dfd_end_of_job and jog cross as single bytes; output_device_id,
        /// stack_completed and staple as ints; request_id as an IntPtr. The same field names appear
        /// in other records with other widths: prepare_request_data's jog is a byte too, but
        /// print_request_data's jog is an int, so those setters are not interchangeable.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new deliver request record; the request id has to be set separately as a handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_deliver_request_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_deliver_request_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int, matching the other __equals functions.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_deliver_request_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data__remove_ref(IntPtr handle);

        /// <summary>
        /// A byte here, rather than a C# bool, keeps the value at one byte. A bool parameter would
        /// by default be marshalled as a four-byte Win32 BOOL, which does not match a one-byte
        /// native value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data_get_dfd_end_of_job(IntPtr handle, out byte value);

        /// <summary>
        /// This record's jog is a byte, so reading it with an int out parameter would not fit.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data_get_jog(IntPtr handle, out byte value);

        /// <summary>
        /// output_device_id is read as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data_get_output_device_id(IntPtr handle, out int value);

        /// <summary>
        /// The request id crosses as an IntPtr rather than as the number. The request_id functions
        /// further down read and write the number through such a handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data_get_request_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// stack_completed is an int here, not a byte, even though it reads like a flag.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data_get_stack_completed(IntPtr handle, out int value);

        /// <summary>
        /// staple is an int, matching prepare_request_data's staple.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data_get_staple(IntPtr handle, out int value);

        /// <summary>
        /// Writes the one-byte dfd_end_of_job value; any mapping to a C# bool is the caller's.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data_set_dfd_end_of_job(IntPtr handle, byte value);

        /// <summary>
        /// Writes this record's one-byte jog.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data_set_jog(IntPtr handle, byte value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data_set_output_device_id(IntPtr handle, int value);

        /// <summary>
        /// Stores a request id handle in the record. The signature accepts any IntPtr.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data_set_request_id(IntPtr handle, IntPtr value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data_set_stack_completed(IntPtr handle, int value);

        /// <summary>
        /// Writes staple as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_deliver_request_data_set_staple(IntPtr handle, int value);

        /// <summary>
        /// Record with an int next_action_id and a test_id that crosses as an IntPtr, like the
        /// test_id fields in the test records further down. The test_id type's own get_id reads the
        /// number inside.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_enable_next_action_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new enable_next_action_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_enable_next_action_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_enable_next_action_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int, like every __equals here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_enable_next_action_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_enable_next_action_data__remove_ref(IntPtr handle);

        /// <summary>
        /// Reads next_action_id by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_enable_next_action_data_get_next_action_id(IntPtr handle, out int value);

        /// <summary>
        /// Reads the test id as a pointer, so getting the number takes a further test_id_get_id
        /// call.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_enable_next_action_data_get_test_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Writes next_action_id by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_enable_next_action_data_set_next_action_id(IntPtr handle, int value);

        /// <summary>
        /// Stores a test id handle; the IntPtr is not type-checked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_enable_next_action_data_set_test_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Error record. error_code, error_type and usage_count are ints; error_log_string,
        /// error_name and technical_mri are IntPtr. The text-like fields are not strings at this
        /// boundary, so decoding or building them is the managed wrapper's job.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new error_info_data record, filled through the setters below.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_error_info_data__construct();

        /// <summary>
        /// Copying yields a separate handle; its pointer fields still have to be read through that
        /// handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_error_info_data__copy(IntPtr handle);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_error_info_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data__remove_ref(IntPtr handle);

        /// <summary>
        /// error_code is a raw int. Any meaning attached to its values lies outside these
        /// declarations.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data_get_error_code(IntPtr handle, out int value);

        /// <summary>
        /// The log text comes back as a pointer, which the caller decodes.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data_get_error_log_string(IntPtr handle, out IntPtr value);

        /// <summary>
        /// The error name arrives as a pointer, not as a string.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data_get_error_name(IntPtr handle, out IntPtr value);

        /// <summary>
        /// error_type is a raw int, separate from error_code.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data_get_error_type(IntPtr handle, out int value);

        /// <summary>
        /// technical_mri comes back as a pointer like the other text-like fields.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data_get_technical_mri(IntPtr handle, out IntPtr value);

        /// <summary>
        /// usage_count is read by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data_get_usage_count(IntPtr handle, out int value);

        /// <summary>
        /// Writes the int error code.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data_set_error_code(IntPtr handle, int value);

        /// <summary>
        /// Stores a pointer as the log text; the caller supplies native memory for it.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data_set_error_log_string(IntPtr handle, IntPtr value);

        /// <summary>
        /// Stores a pointer as the error name.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data_set_error_name(IntPtr handle, IntPtr value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data_set_error_type(IntPtr handle, int value);

        /// <summary>
        /// Stores a pointer as technical_mri.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data_set_technical_mri(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes usage_count as given; no range check happens on this side.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_info_data_set_usage_count(IntPtr handle, int value);

        /// <summary>
        /// Holds a single int id. Its set_id appears after the error_location_info_data and
        /// error_location_list entries, because the declarations follow the alphabetical order of
        /// native names; look there before adding a duplicate.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_location__add_ref(IntPtr handle);

        /// <summary>
        /// A new error_location record with one id field.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_error_location__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_error_location__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison result.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_error_location__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_location__remove_ref(IntPtr handle);

        /// <summary>
        /// Reads the location id by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_location_get_id(IntPtr handle, out int value);

        /// <summary>
        /// A record whose only field, locations, crosses as an IntPtr. The signature accepts any
        /// pointer, so a handle of the wrong type is not caught here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_location_info_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new error_location_info_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_error_location_info_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_error_location_info_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int like the other __equals functions.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_error_location_info_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_location_info_data__remove_ref(IntPtr handle);

        /// <summary>
        /// Returns the locations pointer. Reading its entries takes calls on the list type it
        /// refers to.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_location_info_data_get_locations(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Stores a pointer as locations; the IntPtr is not type-checked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_location_info_data_set_locations(IntPtr handle, IntPtr value);

        /// <summary>
        /// A list of IntPtr elements, with the same rules as consumables_used_list: a fixed size
        /// from count and no bounds check on this side.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_error_location_list__construct(int count);

        /// <summary>
        /// The length as an int; indexes run from 0 to length - 1.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_error_location_list__get_length(IntPtr handle);

        /// <summary>
        /// The only release call for this list type.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_location_list__remove_ref(IntPtr handle);

        /// <summary>
        /// Returns the element handle at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_error_location_list_get(IntPtr handle, int index);

        /// <summary>
        /// Places an element handle at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_location_list_set(IntPtr handle, int index, IntPtr item);

        /// <summary>
        /// The setter for error_location's id, separated from its getter by the alphabetical
        /// ordering.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_error_location_set_id(IntPtr handle, int value);

        /// <summary>
        /// Reply record with a request_id handle and an int result. The print page client's
        /// flush_request_ready takes an IntPtr data, and the example's managed FlushRequestReady
        /// takes FlushRequestReadyData.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_flush_request_ready_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new flush reply record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_flush_request_ready_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_flush_request_ready_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_flush_request_ready_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_flush_request_ready_data__remove_ref(IntPtr handle);

        /// <summary>
        /// The request id comes back as a handle, not the number.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_flush_request_ready_data_get_request_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// The result is read as a raw int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_flush_request_ready_data_get_result(IntPtr handle, out int value);

        /// <summary>
        /// Stores the request id handle that the reply refers to.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_flush_request_ready_data_set_request_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes the int result; the library defines what each value means.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_flush_request_ready_data_set_result(IntPtr handle, int value);

        /// <summary>
        /// Diagnostics client interface: the usual interface lifetime set, then one function per
        /// callback. Each callback takes the client handle as instance and its payload as an IntPtr
        /// data. Most names mirror the server's requests (start_test_request pairs with
        /// start_test_request_ready, for instance), but enable_next_action_request and
        /// user_interaction_request go the other way and are answered by _ready functions on the
        /// server.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_client__add_ref(IntPtr handle);

        /// <summary>
        /// The same keep-alive rule as every interface __construct: the table and onRelease must
        /// outlive every native call that can reach them.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_engine_diagnostics_protocol_client__construct(IIEngineDiagnosticsProtocolClientDelegates table, IntPtr data, int mode, IIEngineDiagnosticsProtocolClient_OnReleaseDelegate onRelease);

        /// <summary>
        /// Returns this client handle's opaque data pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_engine_diagnostics_protocol_client__data(IntPtr handle);

        /// <summary>
        /// Takes a mode int and answers with an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_engine_diagnostics_protocol_client__is_local(IntPtr handle, int mode);

        /// <summary>
        /// Releases one hold on the diagnostics client handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_client__remove_ref(IntPtr handle);

        /// <summary>
        /// The int result must be checked before the handle is used.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_engine_diagnostics_protocol_client__try_add_ref(IntPtr handle);

        /// <summary>
        /// bound_to and unbound_from take the peer as an IntPtr data. The example's managed BoundTo
        /// and UnboundFrom take a string peer, so a name has to be turned into native memory before
        /// it can cross.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_client_bound_to(IntPtr instance, IntPtr data);

        /// <summary>
        /// A request sent to the client side; the server's enable_next_action_request_ready is its
        /// answer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_client_enable_next_action_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// The client's reply path for a started test.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_client_start_test_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// The client's reply path for a stopped test.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_client_stop_test_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// A notice that a test ended, with a payload pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_client_test_ended(IntPtr instance, IntPtr data);

        /// <summary>
        /// A test result notice; its payload pointer is the data argument.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_client_test_result(IntPtr instance, IntPtr data);

        /// <summary>
        /// The counterpart of bound_to, with the same IntPtr peer argument.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_client_unbound_from(IntPtr instance, IntPtr data);

        /// <summary>
        /// Asks the client side for a user interaction; the server's user_interaction_request_ready
        /// carries the answer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_client_user_interaction_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// The server side of diagnostics: bind_to and unbind_from, the requests start_test_request
        /// and stop_test_request, and the answers enable_next_action_request_ready and
        /// user_interaction_request_ready. Those two answers flow the opposite way to the client's
        /// enable_next_action_request and user_interaction_request.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_server__add_ref(IntPtr handle);

        /// <summary>
        /// The same keep-alive rule as every interface __construct: keep the callbacks reachable
        /// while native code can call them.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_engine_diagnostics_protocol_server__construct(IIEngineDiagnosticsProtocolServerDelegates table, IntPtr data, int mode, IIEngineDiagnosticsProtocolServer_OnReleaseDelegate onRelease);

        /// <summary>
        /// Returns the server handle's opaque data pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_engine_diagnostics_protocol_server__data(IntPtr handle);

        /// <summary>
        /// Takes a mode int and returns an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_engine_diagnostics_protocol_server__is_local(IntPtr handle, int mode);

        /// <summary>
        /// Releases one hold on the diagnostics server handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_server__remove_ref(IntPtr handle);

        /// <summary>
        /// An int result that the caller must test.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_engine_diagnostics_protocol_server__try_add_ref(IntPtr handle);

        /// <summary>
        /// Binding is a step of its own, taken after the server handle exists, as in the example,
        /// where BindTo("CeiAdapter") follows getting the server.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_server_bind_to(IntPtr instance, IntPtr data);

        /// <summary>
        /// The answer to the client's enable_next_action_request.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_server_enable_next_action_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// Starts a test; the client's start_test_request_ready carries the answer back.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_server_start_test_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// Stops a test; the client's stop_test_request_ready carries the answer back.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_server_stop_test_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// Undoes bind_to for the given peer pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_server_unbind_from(IntPtr instance, IntPtr data);

        /// <summary>
        /// The answer to the client's user_interaction_request.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_diagnostics_protocol_server_user_interaction_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// Engine event client. Apart from bound_to and unbound_from it has only notices
        /// (media_jam, media_reject and replacement), and the matching server below has no
        /// functions for them, so events flow one way, toward the client.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_event_client__add_ref(IntPtr handle);

        /// <summary>
        /// The same keep-alive rule for table and onRelease as the other interface constructors.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_engine_event_client__construct(IIEngineEventClientDelegates table, IntPtr data, int mode, IIEngineEventClient_OnReleaseDelegate onRelease);

        /// <summary>
        /// Returns the client handle's opaque data pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_engine_event_client__data(IntPtr handle);

        /// <summary>
        /// Takes a mode int and returns an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_engine_event_client__is_local(IntPtr handle, int mode);

        /// <summary>
        /// Releases one hold on the event client handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_event_client__remove_ref(IntPtr handle);

        /// <summary>
        /// An int result that needs checking.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_engine_event_client__try_add_ref(IntPtr handle);

        /// <summary>
        /// The peer crosses as an IntPtr, not as a string.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_event_client_bound_to(IntPtr instance, IntPtr data);

        /// <summary>
        /// The jam notice. Its data is an IntPtr, and media_jam_data further down is the record
        /// type whose name matches.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_event_client_media_jam(IntPtr instance, IntPtr data);

        /// <summary>
        /// The reject notice. media_reject_data further down has the matching name.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_event_client_media_reject(IntPtr instance, IntPtr data);

        /// <summary>
        /// The replacement notice. replacement_data further down has the matching name.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_event_client_replacement(IntPtr instance, IntPtr data);

        /// <summary>
        /// The counterpart of bound_to for the event client.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_event_client_unbound_from(IntPtr instance, IntPtr data);

        /// <summary>
        /// The event server offers only interface lifetime calls plus bind_to and unbind_from. All
        /// event traffic uses the client functions above.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_event_server__add_ref(IntPtr handle);

        /// <summary>
        /// The same keep-alive rule as the other interface constructors.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_engine_event_server__construct(IIEngineEventServerDelegates table, IntPtr data, int mode, IIEngineEventServer_OnReleaseDelegate onRelease);

        /// <summary>
        /// Returns the event server's opaque data pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_engine_event_server__data(IntPtr handle);

        /// <summary>
        /// Takes a mode int and returns an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_engine_event_server__is_local(IntPtr handle, int mode);

        /// <summary>
        /// Releases one hold on the event server handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_event_server__remove_ref(IntPtr handle);

        /// <summary>
        /// An int result to check.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_engine_event_server__try_add_ref(IntPtr handle);

        /// <summary>
        /// Binds the event server to a peer passed as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_event_server_bind_to(IntPtr instance, IntPtr data);

        /// <summary>
        /// Unbinds the event server from the given peer pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_engine_event_server_unbind_from(IntPtr instance, IntPtr data);

        /// <summary>
        /// Error protocol client. action_request_ready, error_info and error_location_info arrive
        /// here; action_request_ready answers the server's action_request below.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_error_protocol_client__add_ref(IntPtr handle);

        /// <summary>
        /// The same keep-alive rule as the other interface constructors.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_error_protocol_client__construct(IIErrorProtocolClientDelegates table, IntPtr data, int mode, IIErrorProtocolClient_OnReleaseDelegate onRelease);

        /// <summary>
        /// Returns the error client's opaque data pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_error_protocol_client__data(IntPtr handle);

        /// <summary>
        /// Takes a mode int and returns an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_error_protocol_client__is_local(IntPtr handle, int mode);

        /// <summary>
        /// Releases one hold on the error client handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_error_protocol_client__remove_ref(IntPtr handle);

        /// <summary>
        /// An int result to check.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_error_protocol_client__try_add_ref(IntPtr handle);

        /// <summary>
        /// The answer to the server's action_request. Its payload name matches
        /// action_request_ready_data above.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_error_protocol_client_action_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// The peer crosses as an IntPtr.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_error_protocol_client_bound_to(IntPtr instance, IntPtr data);

        /// <summary>
        /// An error notice. Its payload name matches error_info_data above.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_error_protocol_client_error_info(IntPtr instance, IntPtr data);

        /// <summary>
        /// A location notice. Its payload name matches error_location_info_data above.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_error_protocol_client_error_location_info(IntPtr instance, IntPtr data);

        /// <summary>
        /// The counterpart of bound_to.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_error_protocol_client_unbound_from(IntPtr instance, IntPtr data);

        /// <summary>
        /// Error protocol server: bind_to, unbind_from and the single request action_request.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_error_protocol_server__add_ref(IntPtr handle);

        /// <summary>
        /// The same keep-alive rule as the other interface constructors.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_error_protocol_server__construct(IIErrorProtocolServerDelegates table, IntPtr data, int mode, IIErrorProtocolServer_OnReleaseDelegate onRelease);

        /// <summary>
        /// Returns the error server's opaque data pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_error_protocol_server__data(IntPtr handle);

        /// <summary>
        /// Takes a mode int and returns an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_error_protocol_server__is_local(IntPtr handle, int mode);

        /// <summary>
        /// Releases one hold on the error server handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_error_protocol_server__remove_ref(IntPtr handle);

        /// <summary>
        /// An int result to check.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_error_protocol_server__try_add_ref(IntPtr handle);

        /// <summary>
        /// The one request this server takes. The client's action_request_ready carries the answer
        /// back.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_error_protocol_server_action_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// Binds the error server to a peer passed as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_error_protocol_server_bind_to(IntPtr instance, IntPtr data);

        /// <summary>
        /// Unbinds the error server from the given peer pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_error_protocol_server_unbind_from(IntPtr instance, IntPtr data);

        /// <summary>
        /// Media catalog client: one _ready function per server request (assign, register,
        /// unassign, unregister and flush media info), plus bound_to and unbound_from.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_client__add_ref(IntPtr handle);

        /// <summary>
        /// The same keep-alive rule as the other interface constructors.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_media_catalog_client__construct(IIMediaCatalogClientDelegates table, IntPtr data, int mode, IIMediaCatalogClient_OnReleaseDelegate onRelease);

        /// <summary>
        /// Returns the catalog client's opaque data pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_media_catalog_client__data(IntPtr handle);

        /// <summary>
        /// Takes a mode int and returns an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_media_catalog_client__is_local(IntPtr handle, int mode);

        /// <summary>
        /// Releases one hold on the catalog client handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_client__remove_ref(IntPtr handle);

        /// <summary>
        /// An int result to check.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_media_catalog_client__try_add_ref(IntPtr handle);

        /// <summary>
        /// The answer to assign_media_request.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_client_assign_media_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// The peer crosses as an IntPtr.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_client_bound_to(IntPtr instance, IntPtr data);

        /// <summary>
        /// Takes only the instance. Unlike the other _ready calls it has no data handle, so nothing
        /// has to be built or released for it.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_client_flush_media_info_request_ready(IntPtr instance);

        /// <summary>
        /// The answer to register_media_request.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_client_register_media_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// The answer to unassign_media_request.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_client_unassign_media_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// The counterpart of bound_to.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_client_unbound_from(IntPtr instance, IntPtr data);

        /// <summary>
        /// The answer to unregister_media_request.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_client_unregister_media_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// The media catalog server, whose requests mirror the client's _ready calls one for one.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_server__add_ref(IntPtr handle);

        /// <summary>
        /// The same keep-alive rule as the other interface constructors.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_media_catalog_server__construct(IIMediaCatalogServerDelegates table, IntPtr data, int mode, IIMediaCatalogServer_OnReleaseDelegate onRelease);

        /// <summary>
        /// Returns the catalog server's opaque data pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_media_catalog_server__data(IntPtr handle);

        /// <summary>
        /// Takes a mode int and returns an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_media_catalog_server__is_local(IntPtr handle, int mode);

        /// <summary>
        /// Releases one hold on the catalog server handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_server__remove_ref(IntPtr handle);

        /// <summary>
        /// An int result to check.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_media_catalog_server__try_add_ref(IntPtr handle);

        /// <summary>
        /// An assign request. The payload name matches media_assignment further down.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_server_assign_media_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// Binds the catalog server to a peer pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_server_bind_to(IntPtr instance, IntPtr data);

        /// <summary>
        /// The request side also carries no data. The answer is the client's
        /// flush_media_info_request_ready above.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_server_flush_media_info_request(IntPtr instance);

        /// <summary>
        /// A register request. The payload name matches media_registration further down.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_server_register_media_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// An unassign request, answered by the client's unassign_media_request_ready.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_server_unassign_media_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// Unbinds the catalog server from a peer pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_server_unbind_from(IntPtr instance, IntPtr data);

        /// <summary>
        /// An unregister request, answered by the client's unregister_media_request_ready.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_media_catalog_server_unregister_media_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// Print page client interface, the native counterpart of the interface that the example's
        /// AdapterClient implements in C#. Its nine callbacks line up by name with AdapterClient's
        /// methods other than Dispose: bound_to, deliver_request_ready, flush_request_ready,
        /// flush_required, next_request, prepare_request_ready, print_request_ready, unbound_from
        /// and window_size_request_ready.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_client__add_ref(IntPtr handle);

        /// <summary>
        /// The same keep-alive rule as the other interface constructors. If the callbacks in table
        /// or onRelease are collected while the handle lives, native code calls through dead
        /// pointers, so the wrapper has to hold them.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_print_page_protocol_client__construct(IIPrintPageProtocolClientDelegates table, IntPtr data, int mode, IIPrintPageProtocolClient_OnReleaseDelegate onRelease);

        /// <summary>
        /// Returns the print page client's opaque data pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_print_page_protocol_client__data(IntPtr handle);

        /// <summary>
        /// Takes a mode int and returns an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_print_page_protocol_client__is_local(IntPtr handle, int mode);

        /// <summary>
        /// Releases one hold on the print page client handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_client__remove_ref(IntPtr handle);

        /// <summary>
        /// An int result to check before using the client handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_print_page_protocol_client__try_add_ref(IntPtr handle);

        /// <summary>
        /// The peer crosses as an IntPtr, where the example's BoundTo takes a string.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_client_bound_to(IntPtr instance, IntPtr data);

        /// <summary>
        /// The answer to deliver_request. The example's DeliverRequestReady takes RequestReadyData.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_client_deliver_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// The answer to flush_request.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_client_flush_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// Has no data argument, matching the parameterless FlushRequired in the example's client.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_client_flush_required(IntPtr instance);

        /// <summary>
        /// The one client call whose data is an int passed by value rather than a handle, matching
        /// NextRequest(int) in the example; nothing has to be built or released for it.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_client_next_request(IntPtr instance, int data);

        /// <summary>
        /// The answer to prepare_request. The example's PrepareRequestReady takes RequestReadyData.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_client_prepare_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// The answer to the server's print_request. In the example, PrintPageServer sends it from
        /// inside PrintRequest with the same request id and a Successful result, and AdapterClient
        /// prints step 7 when it arrives.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_client_print_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// The counterpart of bound_to.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_client_unbound_from(IntPtr instance, IntPtr data);

        /// <summary>
        /// The answer to window_size_request. Its payload name matches
        /// window_size_request_ready_data at the end of this file.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_client_window_size_request_ready(IntPtr instance, IntPtr data);

        /// <summary>
        /// Print page server interface, the native counterpart of the interface the example's
        /// PrintPageServer implements in C#. Its requests are bind_to, deliver_request,
        /// flush_request, prepare_request, print_request, unbind_from and window_size_request. Each
        /// takes the server handle as instance and an IntPtr data.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_server__add_ref(IntPtr handle);

        /// <summary>
        /// The same keep-alive rule as the other interface constructors.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_print_page_protocol_server__construct(IIPrintPageProtocolServerDelegates table, IntPtr data, int mode, IIPrintPageProtocolServer_OnReleaseDelegate onRelease);

        /// <summary>
        /// Returns the print page server's opaque data pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_i_print_page_protocol_server__data(IntPtr handle);

        /// <summary>
        /// Takes a mode int and returns an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_print_page_protocol_server__is_local(IntPtr handle, int mode);

        /// <summary>
        /// Releases one hold on the print page server handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_server__remove_ref(IntPtr handle);

        /// <summary>
        /// An int result to check.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_i_print_page_protocol_server__try_add_ref(IntPtr handle);

        /// <summary>
        /// Matches step 5 of the example, where BindTo receives "CeiAdapter". Here that peer has to
        /// cross as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_server_bind_to(IntPtr instance, IntPtr data);

        /// <summary>
        /// A deliver request; the payload name matches deliver_request_data.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_server_deliver_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// Here data is an IntPtr, where the example's managed FlushRequest takes a RequestId, so
        /// the id crosses as a handle rather than as its number.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_server_flush_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// A prepare request; the payload name matches prepare_request_data.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_server_prepare_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// The call made at step 6 of the example. A request with RequestId.Id 17 and TabPosition 2
        /// has to reach native code as a record handle. If that record is filled with the setters
        /// below, that takes print_request_data_set_tab_position(handle, 2), and one level down
        /// request_id_set_id(idHandle, 17).
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_server_print_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// Unbinds the print page server from a peer pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_server_unbind_from(IntPtr instance, IntPtr data);

        /// <summary>
        /// Like flush_request, it receives the request id as an IntPtr rather than the number.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_i_print_page_protocol_server_window_size_request(IntPtr instance, IntPtr data);

        /// <summary>
        /// Holds a value in two 32-bit ints, lower and upper, each read and written by its own
        /// call. Both cross as signed int, so code that joins them into a long must treat lower as
        /// unsigned. With upper 1 and lower -1, (1L &lt;&lt; 32) | 0xFFFFFFFF gives 8589934591,
        /// whereas sign-extending lower would give -1.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_integer64__add_ref(IntPtr handle);

        /// <summary>
        /// A new integer64 record; set both halves before reading it as one value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_integer64__construct();

        /// <summary>
        /// A separate handle with its own halves.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_integer64__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison result.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_integer64__equals(IntPtr lhs, IntPtr rhs);

        /// <summary>
        /// Releases one hold on an integer64 handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_integer64__remove_ref(IntPtr handle);

        /// <summary>
        /// Reads the low half only. A low half above int.MaxValue arrives as a negative int; for
        /// example, 0x80000000 reads as -2147483648.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_integer64_get_lower(IntPtr handle, out int value);

        /// <summary>
        /// Reads the high half. Its sign is the sign of the combined value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_integer64_get_upper(IntPtr handle, out int value);

        /// <summary>
        /// Writes the low half. Values from 0x80000000 up must be passed as their negative int
        /// form.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_integer64_set_lower(IntPtr handle, int value);

        /// <summary>
        /// Writes the high half. Nothing updates both halves in one step, so a reader between the
        /// two calls sees a mixed value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_integer64_set_upper(IntPtr handle, int value);

        /// <summary>
        /// A record of two IntPtr fields, key and value. Neither is a managed string at this
        /// boundary.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_key_value_pair__add_ref(IntPtr handle);

        /// <summary>
        /// A new key_value_pair record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_key_value_pair__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_key_value_pair__copy(IntPtr handle);

        /// <summary>
        /// Returns an int, like the other __equals functions.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_key_value_pair__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_key_value_pair__remove_ref(IntPtr handle);

        /// <summary>
        /// The key comes back as a pointer that the caller decodes.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_key_value_pair_get_key(IntPtr handle, out IntPtr value);

        /// <summary>
        /// The value comes back as a pointer as well.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_key_value_pair_get_value(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Stores a key pointer; the native memory is the caller's to provide.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_key_value_pair_set_key(IntPtr handle, IntPtr value);

        /// <summary>
        /// Stores a value pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_key_value_pair_set_value(IntPtr handle, IntPtr value);

        /// <summary>
        /// A list of key_value_pair handles, with the usual list rules: fixed count, no bounds
        /// check here, and no add_ref or __copy.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_key_value_pairs__construct(int count);

        /// <summary>
        /// The length as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_key_value_pairs__get_length(IntPtr handle);

        /// <summary>
        /// The only release for this list.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_key_value_pairs__remove_ref(IntPtr handle);

        /// <summary>
        /// The element handle at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_key_value_pairs_get(IntPtr handle, int index);

        /// <summary>
        /// Places a pair handle at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_key_value_pairs_set(IntPtr handle, int index, IntPtr item);

        /// <summary>
        /// Links a media id and a tray id, both as IntPtr handles. Reading the numbers takes one
        /// more level for trays than for media: media_id holds an int id, while tray_id's own id is
        /// again an IntPtr.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_assignment__add_ref(IntPtr handle);

        /// <summary>
        /// A new media_assignment record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_media_assignment__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_media_assignment__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_media_assignment__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_assignment__remove_ref(IntPtr handle);

        /// <summary>
        /// The media id as a handle; media_id_get_id then reads the int inside.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_assignment_get_media_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// The tray id as a handle, whose own id is a further pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_assignment_get_tray_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Stores a media id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_assignment_set_media_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Stores a tray id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_assignment_set_tray_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Holds one int id. media_jam_data and media_reject_data carry their media_id as a plain
        /// int instead of this handle, so the same name crosses in two ways.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_id__add_ref(IntPtr handle);

        /// <summary>
        /// A new media_id record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_media_id__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_media_id__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_media_id__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_id__remove_ref(IntPtr handle);

        /// <summary>
        /// Reads the int media id.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_id_get_id(IntPtr handle, out int value);

        /// <summary>
        /// Writes the int media id.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_id_set_id(IntPtr handle, int value);

        /// <summary>
        /// Jam notice record: media_id and media_source_id are ints, and print_mode is an IntPtr.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_jam_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new media_jam_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_media_jam_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_media_jam_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_media_jam_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_jam_data__remove_ref(IntPtr handle);

        /// <summary>
        /// media_id is a plain int here, not a media_id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_jam_data_get_media_id(IntPtr handle, out int value);

        /// <summary>
        /// media_source_id is read by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_jam_data_get_media_source_id(IntPtr handle, out int value);

        /// <summary>
        /// print_mode comes back as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_jam_data_get_print_mode(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Writes the int media id.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_jam_data_set_media_id(IntPtr handle, int value);

        /// <summary>
        /// Writes media_source_id by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_jam_data_set_media_source_id(IntPtr handle, int value);

        /// <summary>
        /// Stores a print mode pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_jam_data_set_print_mode(IntPtr handle, IntPtr value);

        /// <summary>
        /// Media registration. media_id is a handle, orientation an int, and print_mode_list and
        /// setting_list are pointers. The print_mode_list and setting_list types below match those
        /// names, though the signatures take any IntPtr.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_registration__add_ref(IntPtr handle);

        /// <summary>
        /// A new media_registration record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_media_registration__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_media_registration__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_media_registration__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_registration__remove_ref(IntPtr handle);

        /// <summary>
        /// Reads the media id as a handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_registration_get_media_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// orientation is a raw int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_registration_get_orientation(IntPtr handle, out int value);

        /// <summary>
        /// Reads the print mode list pointer; its entries are read through list calls.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_registration_get_print_mode_list(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Reads the setting list pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_registration_get_setting_list(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Stores a media id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_registration_set_media_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes orientation by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_registration_set_orientation(IntPtr handle, int value);

        /// <summary>
        /// Stores a list pointer; it is not type-checked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_registration_set_print_mode_list(IntPtr handle, IntPtr value);

        /// <summary>
        /// Stores a setting list pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_registration_set_setting_list(IntPtr handle, IntPtr value);

        /// <summary>
        /// Reject notice: media_id, media_source_id, print_gap_adjustment_hint, reason and
        /// waste_count are ints, and print_mode is an IntPtr. reason is a raw int whose meaning
        /// lies outside these declarations.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new media_reject_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_media_reject_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_media_reject_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_media_reject_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data__remove_ref(IntPtr handle);

        /// <summary>
        /// media_id is a plain int, as in media_jam_data.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data_get_media_id(IntPtr handle, out int value);

        /// <summary>
        /// Reads media_source_id by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data_get_media_source_id(IntPtr handle, out int value);

        /// <summary>
        /// The hint is a signed int; no range is enforced here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data_get_print_gap_adjustment_hint(IntPtr handle, out int value);

        /// <summary>
        /// print_mode comes back as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data_get_print_mode(IntPtr handle, out IntPtr value);

        /// <summary>
        /// reason is a raw int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data_get_reason(IntPtr handle, out int value);

        /// <summary>
        /// waste_count is read by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data_get_waste_count(IntPtr handle, out int value);

        /// <summary>
        /// Writes the int media id.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data_set_media_id(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data_set_media_source_id(IntPtr handle, int value);

        /// <summary>
        /// Writes the hint by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data_set_print_gap_adjustment_hint(IntPtr handle, int value);

        /// <summary>
        /// Stores a print mode pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data_set_print_mode(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes reason as given.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data_set_reason(IntPtr handle, int value);

        /// <summary>
        /// Writes waste_count as given, with no check on this side.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_media_reject_data_set_waste_count(IntPtr handle, int value);

        /// <summary>
        /// Prepare request record with 29 fields, each with its own getter and setter. Eight are
        /// bytes (forced_deliver, glue_binding, inserted_prepare_request, internal_p_b_cover, jog,
        /// next_stack, set_contains_tabs and start_of_set), request_id is an IntPtr, and the other
        /// 20 are ints. Field names that begin with set_ produce doubled names such as
        /// set_set_size, where the first set_ is the setter prefix.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new prepare request record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_prepare_request_data__construct();

        /// <summary>
        /// A separate handle with its own field values.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_prepare_request_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_prepare_request_data__equals(IntPtr lhs, IntPtr rhs);

        /// <summary>
        /// Releases one hold on a prepare request handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data__remove_ref(IntPtr handle);

        /// <summary>
        /// cover_sheet_size_x and cover_sheet_size_y are separate reads.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_cover_sheet_size_x(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_cover_sheet_size_y(IntPtr handle, out int value);

        /// <summary>
        /// folding_position is an int, as it is in print_request_data.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_folding_position(IntPtr handle, out int value);

        /// <summary>
        /// forced_deliver is a byte; a C# bool has to be mapped to it explicitly.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_forced_deliver(IntPtr handle, out byte value);

        /// <summary>
        /// glue_binding is one byte.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_glue_binding(IntPtr handle, out byte value);

        /// <summary>
        /// inserted_prepare_request is one byte.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_inserted_prepare_request(IntPtr handle, out byte value);

        /// <summary>
        /// internal_p_b_cover is one byte.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_internal_p_b_cover(IntPtr handle, out byte value);

        /// <summary>
        /// This record's jog is a byte, unlike print_request_data's int jog.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_jog(IntPtr handle, out byte value);

        /// <summary>
        /// The first sheet's media id is a plain int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_media_id_of_first_sheet(IntPtr handle, out int value);

        /// <summary>
        /// next_stack is one byte.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_next_stack(IntPtr handle, out byte value);

        /// <summary>
        /// Seven separate folded-sheet counts follow, one getter each; no function here totals
        /// them.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_number_of_double_parallel_folded_sheets(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_number_of_gate_folded_sheets(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_number_of_half_folded_sheets(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_number_of_simple_gate_folded_sheets(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_number_of_tri_fold_in_folded_sheets(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_number_of_tri_fold_out_folded_sheets(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_number_of_z_folded_sheets(IntPtr handle, out int value);

        /// <summary>
        /// oem_finishing_option is a raw int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_oem_finishing_option(IntPtr handle, out int value);

        /// <summary>
        /// output_device_id is an int, as in deliver_request_data.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_output_device_id(IntPtr handle, out int value);

        /// <summary>
        /// The request id comes back as a handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_request_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// required_stack_height is read as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_required_stack_height(IntPtr handle, out int value);

        /// <summary>
        /// get_set_contains_tabs reads the field set_contains_tabs. The set_ in it is part of the
        /// field name, not a setter.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_set_contains_tabs(IntPtr handle, out byte value);

        /// <summary>
        /// Reads the field set_input_origin, another name that starts with set_.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_set_input_origin(IntPtr handle, out int value);

        /// <summary>
        /// Reads the field set_size.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_set_size(IntPtr handle, out int value);

        /// <summary>
        /// staple is an int, matching deliver_request_data.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_staple(IntPtr handle, out int value);

        /// <summary>
        /// start_of_set is one byte.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_start_of_set(IntPtr handle, out byte value);

        /// <summary>
        /// trim and its two adjustments are separate ints.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_trim(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_trim_adjustment_x(IntPtr handle, out int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_get_trim_adjustment_y(IntPtr handle, out int value);

        /// <summary>
        /// Each cover sheet dimension is set on its own.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_cover_sheet_size_x(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_cover_sheet_size_y(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_folding_position(IntPtr handle, int value);

        /// <summary>
        /// Writes one byte for forced_deliver.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_forced_deliver(IntPtr handle, byte value);

        /// <summary>
        /// Writes one byte for glue_binding.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_glue_binding(IntPtr handle, byte value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_inserted_prepare_request(IntPtr handle, byte value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_internal_p_b_cover(IntPtr handle, byte value);

        /// <summary>
        /// Writes this record's one-byte jog.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_jog(IntPtr handle, byte value);

        /// <summary>
        /// Writes the first sheet's media id as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_media_id_of_first_sheet(IntPtr handle, int value);

        /// <summary>
        /// Writes one byte for next_stack.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_next_stack(IntPtr handle, byte value);

        /// <summary>
        /// Each folded-sheet count is written separately; nothing checks them against set_size.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_number_of_double_parallel_folded_sheets(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_number_of_gate_folded_sheets(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_number_of_half_folded_sheets(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_number_of_simple_gate_folded_sheets(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_number_of_tri_fold_in_folded_sheets(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_number_of_tri_fold_out_folded_sheets(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_number_of_z_folded_sheets(IntPtr handle, int value);

        /// <summary>
        /// Writes oem_finishing_option as given.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_oem_finishing_option(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_output_device_id(IntPtr handle, int value);

        /// <summary>
        /// Stores the request id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_request_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes the stack height as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_required_stack_height(IntPtr handle, int value);

        /// <summary>
        /// set_set_contains_tabs writes the field set_contains_tabs. The doubled prefix is the
        /// setter prefix followed by the field name.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_set_contains_tabs(IntPtr handle, byte value);

        /// <summary>
        /// Writes the field set_input_origin.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_set_input_origin(IntPtr handle, int value);

        /// <summary>
        /// Writes the field set_size.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_set_size(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_staple(IntPtr handle, int value);

        /// <summary>
        /// Writes one byte for start_of_set.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_start_of_set(IntPtr handle, byte value);

        /// <summary>
        /// Writes trim by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_trim(IntPtr handle, int value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_trim_adjustment_x(IntPtr handle, int value);

        /// <summary>
        /// The last trim adjustment setter; x and y are written separately.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_prepare_request_data_set_trim_adjustment_y(IntPtr handle, int value);

        /// <summary>
        /// Holds a mode and a setting_list, both IntPtr. Its set_ functions come after
        /// print_mode_list because of the alphabetical ordering.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_mode__add_ref(IntPtr handle);

        /// <summary>
        /// A new print_mode record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_print_mode__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_print_mode__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_print_mode__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_mode__remove_ref(IntPtr handle);

        /// <summary>
        /// The example's MediaPrintMode is the string "Duplex", but mode fields cross as IntPtr
        /// here, so such text needs a native form before it can be stored.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_mode_get_mode(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Reads the setting list pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_mode_get_setting_list(IntPtr handle, out IntPtr value);

        /// <summary>
        /// A list of print_mode handles, with the usual list rules: fixed count and no bounds check
        /// here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_print_mode_list__construct(int count);

        /// <summary>
        /// The length as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_print_mode_list__get_length(IntPtr handle);

        /// <summary>
        /// The only release for this list.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_mode_list__remove_ref(IntPtr handle);

        /// <summary>
        /// The element handle at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_print_mode_list_get(IntPtr handle, int index);

        /// <summary>
        /// Places a print_mode handle at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_mode_list_set(IntPtr handle, int index, IntPtr item);

        /// <summary>
        /// The setter for print_mode's mode, placed after the list entries by the alphabetical
        /// ordering.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_mode_set_mode(IntPtr handle, IntPtr value);

        /// <summary>
        /// Stores a setting list pointer in print_mode.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_mode_set_setting_list(IntPtr handle, IntPtr value);

        /// <summary>
        /// Per-sheet print request record with 30 fields. Seven are bytes, seven are IntPtr
        /// (front_bitmap_data, input_trays, media_print_mode, punch_positions, qa_input_trays,
        /// rear_bitmap_data and request_id), and the other 16 are ints. The example fills four of
        /// these on the managed side: RequestId, MediaPrintMode, TabPosition and FirstSheetOfSet.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new print request record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_print_request_data__construct();

        /// <summary>
        /// A separate handle with its own field values.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_print_request_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_print_request_data__equals(IntPtr lhs, IntPtr rhs);

        /// <summary>
        /// Releases one hold on a print request handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data__remove_ref(IntPtr handle);

        /// <summary>
        /// alternate_total_coverage_limitation is one byte.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_alternate_total_coverage_limitation(IntPtr handle, out byte value);

        /// <summary>
        /// dfd_end_of_set is an int here, while deliver_request_data's dfd_end_of_job is a byte.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_dfd_end_of_set(IntPtr handle, out int value);

        /// <summary>
        /// disable_uniformity_correction_curves is one byte.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_disable_uniformity_correction_curves(IntPtr handle, out byte value);

        /// <summary>
        /// eject_stack_after and eject_stack_before are separate bytes.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_eject_stack_after(IntPtr handle, out byte value);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_eject_stack_before(IntPtr handle, out byte value);

        /// <summary>
        /// engine_recovery_allowed is an int, not a byte.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_engine_recovery_allowed(IntPtr handle, out int value);

        /// <summary>
        /// The example sets FirstSheetOfSet to true, a C# bool. At this boundary the field is one
        /// byte, so a wrapper has to map true and false to byte values itself.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_first_sheet_of_set(IntPtr handle, out byte value);

        /// <summary>
        /// folding_position is an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_folding_position(IntPtr handle, out int value);

        /// <summary>
        /// front_bitmap_data and rear_bitmap_data are separate pointers, each read and set on its
        /// own.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_front_bitmap_data(IntPtr handle, out IntPtr value);

        /// <summary>
        /// input_trays comes back as a pointer. tray_list below is the list type whose name fits
        /// it.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_input_trays(IntPtr handle, out IntPtr value);

        /// <summary>
        /// This record's jog is an int, four bytes wide, unlike the byte jog in prepare and deliver
        /// requests.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_jog(IntPtr handle, out int value);

        /// <summary>
        /// last_sheet_of_job is one byte.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_last_sheet_of_job(IntPtr handle, out byte value);

        /// <summary>
        /// last_sheet_of_set is one byte.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_last_sheet_of_set(IntPtr handle, out byte value);

        /// <summary>
        /// The paper weight forecast is read as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_max_paper_weight_forecast(IntPtr handle, out int value);

        /// <summary>
        /// media_id is a plain int here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_media_id(IntPtr handle, out int value);

        /// <summary>
        /// The print mode comes back as a pointer, not as a string such as the example's "Duplex".
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_media_print_mode(IntPtr handle, out IntPtr value);

        /// <summary>
        /// output_device_id is an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_output_device_id(IntPtr handle, out int value);

        /// <summary>
        /// output_sheet_orientation is a raw int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_output_sheet_orientation(IntPtr handle, out int value);

        /// <summary>
        /// post_fuse is a raw int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_post_fuse(IntPtr handle, out int value);

        /// <summary>
        /// punch is an int, separate from the punch_positions list.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_punch(IntPtr handle, out int value);

        /// <summary>
        /// punch_positions comes back as a pointer. punch_position_list below holds int elements.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_punch_positions(IntPtr handle, out IntPtr value);

        /// <summary>
        /// qa_input_trays is a pointer, separate from input_trays.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_qa_input_trays(IntPtr handle, out IntPtr value);

        /// <summary>
        /// qa_media_id is an int, separate from media_id.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_qa_media_id(IntPtr handle, out int value);

        /// <summary>
        /// The rear bitmap pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_rear_bitmap_data(IntPtr handle, out IntPtr value);

        /// <summary>
        /// The request id comes back as a handle; the example's id 17 sits one call deeper.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_request_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// sheet_position is an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_sheet_position(IntPtr handle, out int value);

        /// <summary>
        /// special_sheet is a raw int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_special_sheet(IntPtr handle, out int value);

        /// <summary>
        /// tab_bank_size is an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_tab_bank_size(IntPtr handle, out int value);

        /// <summary>
        /// TabPosition is 2 in the example. Here it is a plain int, so 2 crosses unchanged.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_tab_position(IntPtr handle, out int value);

        /// <summary>
        /// An int despite its name: a value, not a list handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_get_volume_to_group_table(IntPtr handle, out int value);

        /// <summary>
        /// Writes one byte for alternate_total_coverage_limitation.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_alternate_total_coverage_limitation(IntPtr handle, byte value);

        /// <summary>
        /// Writes dfd_end_of_set as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_dfd_end_of_set(IntPtr handle, int value);

        /// <summary>
        /// Writes one byte for disable_uniformity_correction_curves.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_disable_uniformity_correction_curves(IntPtr handle, byte value);

        /// <summary>
        /// Writes one byte for eject_stack_after.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_eject_stack_after(IntPtr handle, byte value);

        /// <summary>
        /// Writes one byte for eject_stack_before.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_eject_stack_before(IntPtr handle, byte value);

        /// <summary>
        /// Writes engine_recovery_allowed as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_engine_recovery_allowed(IntPtr handle, int value);

        /// <summary>
        /// Writes the one-byte first_sheet_of_set. For the example's true value, the caller chooses
        /// the byte to send.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_first_sheet_of_set(IntPtr handle, byte value);

        /// <summary>
        /// Writes folding_position as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_folding_position(IntPtr handle, int value);

        /// <summary>
        /// Stores the front bitmap pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_front_bitmap_data(IntPtr handle, IntPtr value);

        /// <summary>
        /// Stores the input tray list pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_input_trays(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes this record's int jog; passing a byte value widens it.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_jog(IntPtr handle, int value);

        /// <summary>
        /// Writes one byte for last_sheet_of_job.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_last_sheet_of_job(IntPtr handle, byte value);

        /// <summary>
        /// Writes one byte for last_sheet_of_set.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_last_sheet_of_set(IntPtr handle, byte value);

        /// <summary>
        /// Writes the paper weight forecast as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_max_paper_weight_forecast(IntPtr handle, int value);

        /// <summary>
        /// Writes media_id as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_media_id(IntPtr handle, int value);

        /// <summary>
        /// Stores the print mode pointer. For the example's "Duplex", that pointer must refer to
        /// native text.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_media_print_mode(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes output_device_id as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_output_device_id(IntPtr handle, int value);

        /// <summary>
        /// Writes the orientation as a raw int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_output_sheet_orientation(IntPtr handle, int value);

        /// <summary>
        /// Writes post_fuse as given.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_post_fuse(IntPtr handle, int value);

        /// <summary>
        /// Writes punch as given.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_punch(IntPtr handle, int value);

        /// <summary>
        /// Stores the punch position list pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_punch_positions(IntPtr handle, IntPtr value);

        /// <summary>
        /// Stores the QA input tray list pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_qa_input_trays(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes qa_media_id as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_qa_media_id(IntPtr handle, int value);

        /// <summary>
        /// Stores the rear bitmap pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_rear_bitmap_data(IntPtr handle, IntPtr value);

        /// <summary>
        /// Stores the request id handle. A reply built from this request has to carry the same id
        /// for the match to hold.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_request_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes sheet_position as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_sheet_position(IntPtr handle, int value);

        /// <summary>
        /// Writes special_sheet as given.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_special_sheet(IntPtr handle, int value);

        /// <summary>
        /// Writes tab_bank_size as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_tab_bank_size(IntPtr handle, int value);

        /// <summary>
        /// Writes tab_position as an int; for the example it would be 2.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_tab_position(IntPtr handle, int value);

        /// <summary>
        /// Writes volume_to_group_table as a plain int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_data_set_volume_to_group_table(IntPtr handle, int value);

        /// <summary>
        /// The reply record for a print request: consumables_used is a list pointer, eject_boundary
        /// a byte, request_id a handle and result an int. The example's PrintPageServer fills only
        /// RequestId and Result.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_ready_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new print reply record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_print_request_ready_data__construct();

        /// <summary>
        /// A separate handle with its own field values.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_print_request_ready_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_print_request_ready_data__equals(IntPtr lhs, IntPtr rhs);

        /// <summary>
        /// Releases one hold on a print reply handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_ready_data__remove_ref(IntPtr handle);

        /// <summary>
        /// The consumables list comes back as a pointer. consumables_used_list above is the type
        /// whose name fits it.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_ready_data_get_consumables_used(IntPtr handle, out IntPtr value);

        /// <summary>
        /// eject_boundary is one byte.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_ready_data_get_eject_boundary(IntPtr handle, out byte value);

        /// <summary>
        /// The request id handle, which should equal the one in the request being answered.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_ready_data_get_request_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// The result is an int. The example's PrintRequestResultType.Successful has to keep the
        /// number the library uses for it, because only the number crosses.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_ready_data_get_result(IntPtr handle, out int value);

        /// <summary>
        /// Stores the consumables list pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_ready_data_set_consumables_used(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes one byte for eject_boundary.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_ready_data_set_eject_boundary(IntPtr handle, byte value);

        /// <summary>
        /// Stores the request id handle. In the example this is the RequestId taken from the
        /// request.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_ready_data_set_request_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes the result as an int; no range check here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_print_request_ready_data_set_result(IntPtr handle, int value);

        /// <summary>
        /// A list of ints, like d_t_w2_vtable. Elements are values, so get returns the int and no
        /// element handle needs releasing.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_punch_position_list__construct(int count);

        /// <summary>
        /// The length as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_punch_position_list__get_length(IntPtr handle);

        /// <summary>
        /// The only release for this list.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_punch_position_list__remove_ref(IntPtr handle);

        /// <summary>
        /// Returns the int element directly, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_punch_position_list_get(IntPtr handle, int index);

        /// <summary>
        /// Writes an int element at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_punch_position_list_set(IntPtr handle, int index, int item);

        /// <summary>
        /// Replacement notice: additional_info, part_position and serial_number are IntPtr, and
        /// part_type is an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new replacement_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_replacement_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_replacement_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_replacement_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_data__remove_ref(IntPtr handle);

        /// <summary>
        /// additional_info comes back as a pointer. replacement_info_list below is the list type
        /// whose name fits it.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_data_get_additional_info(IntPtr handle, out IntPtr value);

        /// <summary>
        /// part_position is a pointer, not an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_data_get_part_position(IntPtr handle, out IntPtr value);

        /// <summary>
        /// part_type is a raw int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_data_get_part_type(IntPtr handle, out int value);

        /// <summary>
        /// The serial number comes back as a pointer, which the caller decodes.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_data_get_serial_number(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Stores the additional_info pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_data_set_additional_info(IntPtr handle, IntPtr value);

        /// <summary>
        /// Stores the part_position pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_data_set_part_position(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes part_type as given.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_data_set_part_type(IntPtr handle, int value);

        /// <summary>
        /// Stores the serial number pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_data_set_serial_number(IntPtr handle, IntPtr value);

        /// <summary>
        /// A key and value record with two IntPtr fields. Its set_ functions come after
        /// replacement_info_list because of the alphabetical ordering.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_info__add_ref(IntPtr handle);

        /// <summary>
        /// A new replacement_info record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_replacement_info__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_replacement_info__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_replacement_info__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_info__remove_ref(IntPtr handle);

        /// <summary>
        /// The key as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_info_get_key(IntPtr handle, out IntPtr value);

        /// <summary>
        /// The value as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_info_get_value(IntPtr handle, out IntPtr value);

        /// <summary>
        /// A list of replacement_info handles, with the usual list rules.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_replacement_info_list__construct(int count);

        /// <summary>
        /// The length as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_replacement_info_list__get_length(IntPtr handle);

        /// <summary>
        /// The only release for this list.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_info_list__remove_ref(IntPtr handle);

        /// <summary>
        /// The element handle at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_replacement_info_list_get(IntPtr handle, int index);

        /// <summary>
        /// Places a replacement_info handle at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_info_list_set(IntPtr handle, int index, IntPtr item);

        /// <summary>
        /// The key setter for replacement_info, placed after the list by the alphabetical ordering.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_info_set_key(IntPtr handle, IntPtr value);

        /// <summary>
        /// The value setter for replacement_info.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_replacement_info_set_value(IntPtr handle, IntPtr value);

        /// <summary>
        /// The id record carried as a handle by most request and reply records. It holds one int; a
        /// RequestId with Id 17, as in the example, would be a handle whose get_id writes 17.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_request_id__add_ref(IntPtr handle);

        /// <summary>
        /// A new request_id record; set its id before putting it in a request.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_request_id__construct();

        /// <summary>
        /// A separate id handle with the same number.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_request_id__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison, which gives a way to match a reply's id against a request's.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_request_id__equals(IntPtr lhs, IntPtr rhs);

        /// <summary>
        /// Releases one hold on an id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_request_id__remove_ref(IntPtr handle);

        /// <summary>
        /// Reads the int id, for example 17.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_request_id_get_id(IntPtr handle, out int value);

        /// <summary>
        /// Writes the int id.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_request_id_set_id(IntPtr handle, int value);

        /// <summary>
        /// A generic reply with request_id and result. The example's PrepareRequestReady and
        /// DeliverRequestReady both take RequestReadyData, while print and flush replies have
        /// records of their own.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_request_ready_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new request_ready_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_request_ready_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_request_ready_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_request_ready_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_request_ready_data__remove_ref(IntPtr handle);

        /// <summary>
        /// The request id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_request_ready_data_get_request_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// The result as a raw int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_request_ready_data_get_result(IntPtr handle, out int value);

        /// <summary>
        /// Stores the id handle of the request being answered.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_request_ready_data_set_request_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes the int result.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_request_ready_data_set_result(IntPtr handle, int value);

        /// <summary>
        /// A key and value record with two IntPtr fields. Its set_ functions come after
        /// setting_list because of the alphabetical ordering.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_setting__add_ref(IntPtr handle);

        /// <summary>
        /// A new setting record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_setting__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_setting__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_setting__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_setting__remove_ref(IntPtr handle);

        /// <summary>
        /// The setting key as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_setting_get_key(IntPtr handle, out IntPtr value);

        /// <summary>
        /// The setting value as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_setting_get_value(IntPtr handle, out IntPtr value);

        /// <summary>
        /// A list of setting handles, with the usual list rules.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_setting_list__construct(int count);

        /// <summary>
        /// The length as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_setting_list__get_length(IntPtr handle);

        /// <summary>
        /// The only release for this list.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_setting_list__remove_ref(IntPtr handle);

        /// <summary>
        /// The element handle at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_setting_list_get(IntPtr handle, int index);

        /// <summary>
        /// Places a setting handle at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_setting_list_set(IntPtr handle, int index, IntPtr item);

        /// <summary>
        /// The key setter for setting, placed after the list by the alphabetical ordering.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_setting_set_key(IntPtr handle, IntPtr value);

        /// <summary>
        /// The value setter for setting.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_setting_set_value(IntPtr handle, IntPtr value);

        /// <summary>
        /// Start test record: parameter_value is an int, while resource_id and test_id are IntPtr.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new start_test_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_start_test_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_start_test_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_start_test_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_data__remove_ref(IntPtr handle);

        /// <summary>
        /// Reads parameter_value by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_data_get_parameter_value(IntPtr handle, out int value);

        /// <summary>
        /// The resource id as a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_data_get_resource_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// The test id as a handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_data_get_test_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Writes parameter_value as given.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_data_set_parameter_value(IntPtr handle, int value);

        /// <summary>
        /// Stores the resource id pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_data_set_resource_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Stores the test id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_data_set_test_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Start test reply: an int result and a test_id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_ready_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new start_test_ready_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_start_test_ready_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_start_test_ready_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_start_test_ready_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_ready_data__remove_ref(IntPtr handle);

        /// <summary>
        /// The result as a raw int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_ready_data_get_result(IntPtr handle, out int value);

        /// <summary>
        /// The test id handle being answered.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_ready_data_get_test_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Writes the int result.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_ready_data_set_result(IntPtr handle, int value);

        /// <summary>
        /// Stores the test id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_start_test_ready_data_set_test_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Stop test record whose only field is a test_id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_stop_test_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new stop_test_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_stop_test_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_stop_test_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_stop_test_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_stop_test_data__remove_ref(IntPtr handle);

        /// <summary>
        /// The test id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_stop_test_data_get_test_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Stores the test id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_stop_test_data_set_test_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Stop test reply. Unlike start_test_ready_data it has only test_id and no result field.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_stop_test_ready_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new stop_test_ready_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_stop_test_ready_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_stop_test_ready_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_stop_test_ready_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_stop_test_ready_data__remove_ref(IntPtr handle);

        /// <summary>
        /// The test id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_stop_test_ready_data_get_test_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Stores the test id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_stop_test_ready_data_set_test_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Takes a raw pointer named utf8 and returns a handle. The marshaller does no text
        /// conversion for IntPtr, so the caller must supply bytes already encoded as UTF-8, for
        /// example from Marshal.StringToCoTaskMemUTF8, and keep that memory valid at least until
        /// this call returns.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_string__construct(IntPtr utf8);

        /// <summary>
        /// The only type here with __destruct instead of add_ref and remove_ref. With no
        /// shared-count calls, these functions offer no way to split one string handle between two
        /// holders.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_string__destruct(IntPtr handle);

        /// <summary>
        /// Test ended record: a test_id handle and an int test_status.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_ended_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new test_ended_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_test_ended_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_test_ended_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_test_ended_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_ended_data__remove_ref(IntPtr handle);

        /// <summary>
        /// The test id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_ended_data_get_test_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// test_status is a raw int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_ended_data_get_test_status(IntPtr handle, out int value);

        /// <summary>
        /// Stores the test id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_ended_data_set_test_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes test_status as given.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_ended_data_set_test_status(IntPtr handle, int value);

        /// <summary>
        /// Holds one int id. Many records carry it as a handle in their test_id field.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_id__add_ref(IntPtr handle);

        /// <summary>
        /// A new test_id record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_test_id__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_test_id__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_test_id__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_id__remove_ref(IntPtr handle);

        /// <summary>
        /// Reads the int test id.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_id_get_id(IntPtr handle, out int value);

        /// <summary>
        /// Writes the int test id.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_id_set_id(IntPtr handle, int value);

        /// <summary>
        /// Test result record: parameter_id and parameter_value are ints, and test_id is a handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_result_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new test_result_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_test_result_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_test_result_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_test_result_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_result_data__remove_ref(IntPtr handle);

        /// <summary>
        /// Reads parameter_id by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_result_data_get_parameter_id(IntPtr handle, out int value);

        /// <summary>
        /// Reads parameter_value by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_result_data_get_parameter_value(IntPtr handle, out int value);

        /// <summary>
        /// The test id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_result_data_get_test_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Writes parameter_id as given.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_result_data_set_parameter_id(IntPtr handle, int value);

        /// <summary>
        /// Writes parameter_value as given.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_result_data_set_parameter_value(IntPtr handle, int value);

        /// <summary>
        /// Stores the test id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_test_result_data_set_test_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// A tray id record whose id is itself an IntPtr.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_tray_id__add_ref(IntPtr handle);

        /// <summary>
        /// A new tray_id record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_tray_id__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_tray_id__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_tray_id__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_tray_id__remove_ref(IntPtr handle);

        /// <summary>
        /// Unlike media_id and request_id, whose get_id writes an int, this one writes an IntPtr.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_tray_id_get_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Stores a pointer as the tray id.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_tray_id_set_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// A list of tray handles, with the usual list rules.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_tray_list__construct(int count);

        /// <summary>
        /// The length as an int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_tray_list__get_length(IntPtr handle);

        /// <summary>
        /// The only release for this list.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_tray_list__remove_ref(IntPtr handle);

        /// <summary>
        /// The element handle at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_tray_list_get(IntPtr handle, int index);

        /// <summary>
        /// Places a tray handle at index, unchecked.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_tray_list_set(IntPtr handle, int index, IntPtr item);

        /// <summary>
        /// Holds one int number, unlike tray_id, whose id is a pointer.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_tray_number__add_ref(IntPtr handle);

        /// <summary>
        /// A new tray_number record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_tray_number__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_tray_number__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_tray_number__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_tray_number__remove_ref(IntPtr handle);

        /// <summary>
        /// Reads the int number.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_tray_number_get_number(IntPtr handle, out int value);

        /// <summary>
        /// Writes the int number.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_tray_number_set_number(IntPtr handle, int value);

        /// <summary>
        /// A record whose single data field is an IntPtr; the text it stands for is not a managed
        /// string here.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_uistring__add_ref(IntPtr handle);

        /// <summary>
        /// A new uistring record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_uistring__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_uistring__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_uistring__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_uistring__remove_ref(IntPtr handle);

        /// <summary>
        /// The data comes back as a pointer, which the caller decodes.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_uistring_get_data(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Stores a data pointer; the caller provides the native memory.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_uistring_set_data(IntPtr handle, IntPtr value);

        /// <summary>
        /// User interaction record: interaction_id and parameter_value are ints, and test_id is a
        /// handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_user_interaction_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new user_interaction_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_user_interaction_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_user_interaction_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_user_interaction_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_user_interaction_data__remove_ref(IntPtr handle);

        /// <summary>
        /// Reads interaction_id by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_user_interaction_data_get_interaction_id(IntPtr handle, out int value);

        /// <summary>
        /// Reads parameter_value by value.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_user_interaction_data_get_parameter_value(IntPtr handle, out int value);

        /// <summary>
        /// The test id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_user_interaction_data_get_test_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Writes interaction_id as given.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_user_interaction_data_set_interaction_id(IntPtr handle, int value);

        /// <summary>
        /// Writes parameter_value as given.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_user_interaction_data_set_parameter_value(IntPtr handle, int value);

        /// <summary>
        /// Stores the test id handle.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_user_interaction_data_set_test_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Window size reply: a request_id handle and an int field spelled windows_size. The getter
        /// and setter names use that spelling, while the record name uses window_size.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_window_size_request_ready_data__add_ref(IntPtr handle);

        /// <summary>
        /// A new window_size_request_ready_data record.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_window_size_request_ready_data__construct();

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ceiadapterimainnode_window_size_request_ready_data__copy(IntPtr handle);

        /// <summary>
        /// Returns an int comparison.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ceiadapterimainnode_window_size_request_ready_data__equals(IntPtr lhs, IntPtr rhs);

        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_window_size_request_ready_data__remove_ref(IntPtr handle);

        /// <summary>
        /// The request id handle being answered.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_window_size_request_ready_data_get_request_id(IntPtr handle, out IntPtr value);

        /// <summary>
        /// Reads the windows_size int.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_window_size_request_ready_data_get_windows_size(IntPtr handle, out int value);

        /// <summary>
        /// Stores the id handle of the request being answered.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_window_size_request_ready_data_set_request_id(IntPtr handle, IntPtr value);

        /// <summary>
        /// Writes the windows_size int; no range check happens on this side.
        /// </summary>
        [DllImport(Defines.ModuleName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ceiadapterimainnode_window_size_request_ready_data_set_windows_size(IntPtr handle, int value);
    }
}
