/*
 * Defines the value types, contracts and native callback signatures for five bound protocols:
 * engine diagnostics, engine events, errors, media catalog and print page. Each protocol has a
 * client interface, which receives BoundTo/UnboundFrom plus notifications and replies, and a
 * server interface, which takes BindTo/UnbindFrom plus requests. Most request names on one side
 * pair with a RequestReady name on the other. Every interface method has a Cdecl delegate of the
 * same name whose first argument is an IntPtr instance and whose payload is a raw pointer. Each
 * interface also gets an OnRelease delegate, and two further delegates cover the node itself,
 * which hands out a protocols server by peer name.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// No member sets an explicit value, so values count from 0 in declaration order: Rejected is
    /// 0, Successful 1 and Failed 2. Inserting or reordering members here, or in any enum below,
    /// shifts every later integer value.
    /// </summary>
    public enum RequestResultType
    {
        Rejected,
        Successful,
        Failed,
    }

    /// <summary>
    /// Unknown comes first, so it is 0 and is what default(YesNoUnknownType) or an unassigned field
    /// holds; Yes is 1 and No is 2.
    /// </summary>
    public enum YesNoUnknownType
    {
        Unknown,
        Yes,
        No,
    }

    /// <summary>
    /// StackCompleted is 0 and therefore the default value, while NotCompleted, the opposite state,
    /// is the highest value at 3.
    /// </summary>
    public enum StackCompletedType
    {
        StackCompleted,
        IfMinFill,
        IfRequested,
        NotCompleted,
    }

    /// <summary>
    /// The values run from Rejected at 0 up to Successful at 7, so the integer of a result does not
    /// equal its position in any success or failure grouping; compare by member, not by range.
    /// </summary>
    public enum PrintRequestResultType
    {
        Rejected,
        NotSeparated,
        SeparationStatusUnclear,
        Separated,
        FusedOnce,
        FusedTwice,
        HandedToOutputDevice,
        Successful,
    }

    /// <summary>
    /// DeformationFirstPass is 0 and RegistrationOutOfRange is 4; a default-initialized field of
    /// this type reads as DeformationFirstPass, not as an absent reason.
    /// </summary>
    public enum MediaRejectReason
    {
        DeformationFirstPass,
        DeformationSecondPass,
        IncorrectSheetWidth,
        IncorrectSheetLength,
        RegistrationOutOfRange,
    }

    /// <summary>
    /// Ok is 0, so a default StartTestResult reads as success; PreconditionFailed is 1 and
    /// NotImplemented 2.
    /// </summary>
    public enum StartTestResult
    {
        Ok,
        PreconditionFailed,
        NotImplemented,
    }

    /// <summary>
    /// Done is 0, which makes a default TestEndedStatus indistinguishable from a completed test;
    /// Failed is 1 and TimedOut 2.
    /// </summary>
    public enum TestEndedStatus
    {
        Done,
        Failed,
        TimedOut,
    }

    /// <summary>
    /// PrintHead is 0 and Knife is 7, eight members in all.
    /// </summary>
    public enum PartType
    {
        PrintHead,
        CuringLamp,
        InkContainer,
        AirFilter,
        MaintenanceTray,
        Wiper,
        Lubricators,
        Knife,
    }

    /// <summary>
    /// Twenty-nine members numbered 0 to 28 in declaration order, so Finisher is 0, Stacker3 is 9
    /// and SentryTray is 28. Because Stacker3 sits after the first stacker and tray entries rather
    /// than next to Stacker and Stacker2, the numbers follow this listing and not device families.
    /// </summary>
    public enum OutputDeviceType
    {
        Finisher,
        Oem,
        ErrorOutput,
        UpperBin,
        Iblm,
        Stacker,
        Stacker2,
        GradcoHcsfStackTray,
        GradcoHcsfTopTray,
        Stacker3,
        StackerStaplerAFUpperTray,
        StackerStaplerAFLowerTray,
        StackerStaplerAFSaddleTray,
        StackerStaplerAKUpperTray,
        StackerStaplerAKLowerTray,
        StackerStaplerAKSaddleTray,
        FolderF1FoldingTray,
        StackerE11TopTray,
        StackerE11StackTray1,
        StackerE11StackTray2,
        StackerE12TopTray,
        StackerE12StackTray1,
        StackerE12StackTray2,
        StackerHCS31TopTray,
        StackerHCS31MainTray,
        StackerHCS32TopTray,
        StackerHCS32MainTray,
        PerfectBinderC1BookStackingTray,
        SentryTray,
    }

    /// <summary>
    /// None is 0, so an unset trim field means no trimming; OneSide is 1 and ThreeSided 2.
    /// </summary>
    public enum TrimType
    {
        None,
        OneSide,
        ThreeSided,
    }

    /// <summary>
    /// None is 0 and is the default; TwoHole is 2 and ThreeOrFourHole 3, so the numeric value is
    /// not a hole count.
    /// </summary>
    public enum PunchType
    {
        None,
        Fixed,
        TwoHole,
        ThreeOrFourHole,
    }

    /// <summary>
    /// Left is 0 and Right 3, with the two center positions between them in left-to-right order.
    /// </summary>
    public enum PunchPositionType
    {
        Left,
        CenterLeft,
        CenterRight,
        Right,
    }

    /// <summary>
    /// None is 0 and therefore the default, followed by Landscape 1, Portrait 2 and Booklet 3.
    /// </summary>
    public enum StapleType
    {
        None,
        Landscape,
        Portrait,
        Booklet,
    }

    /// <summary>
    /// Front is 0, so a default JogPosition is Front; Back is 1.
    /// </summary>
    public enum JogPosition
    {
        Front,
        Back,
    }

    /// <summary>
    /// StandardGroup is 0 and the default, LinearGroup 1 and VolumeGroup 2.
    /// </summary>
    public enum VolumeToGroupTableType
    {
        StandardGroup,
        LinearGroup,
        VolumeGroup,
    }

    /// <summary>
    /// None is 0; Both is 1 and precedes the single-side values Front 2 and Back 3.
    /// </summary>
    public enum PostFuseType
    {
        None,
        Both,
        Front,
        Back,
    }

    /// <summary>
    /// Any is 0, so an unset position accepts any sheet; First, Follow and Last are 1 to 3.
    /// </summary>
    public enum SheetPositionType
    {
        Any,
        First,
        Follow,
        Last,
    }

    /// <summary>
    /// Normal is 0; the three white-sheet values 1 to 3 follow a start, next and end sequence.
    /// </summary>
    public enum SpecialSheetType
    {
        Normal,
        WhiteSheetStartCycle,
        WhiteSheetNextInCycle,
        WhiteSheetEndCycle,
    }

    /// <summary>
    /// InputOriginPrint is 0 and the default, InputOriginCopy 1 and InputOriginMixed 2.
    /// </summary>
    public enum SetInputOriginType
    {
        InputOriginPrint,
        InputOriginCopy,
        InputOriginMixed,
    }

    /// <summary>
    /// Lef is 0 and Sef is 1; a default MediaOrientation is Lef.
    /// </summary>
    public enum MediaOrientation
    {
        Lef,
        Sef,
    }

    /// <summary>
    /// FaceUp is 0 and the default, FaceDown 1 and DontCare 2.
    /// </summary>
    public enum SheetOrientationType
    {
        FaceUp,
        FaceDown,
        DontCare,
    }

    /// <summary>
    /// StartTestRequestReady and StopTestRequestReady answer the server's StartTestRequest and
    /// StopTestRequest. EnableNextActionRequest and UserInteractionRequest arrive here, and the
    /// server answers them with its matching Ready methods, so for those two the request direction
    /// is reversed.
    /// </summary>
    public interface IIEngineDiagnosticsProtocolClient : IDisposable
    {
        void BoundTo(String peer);
        void UnboundFrom(String peer);
        void StartTestRequestReady(StartTestReadyData data);
        void StopTestRequestReady(StopTestReadyData data);
        void EnableNextActionRequest(EnableNextActionData data);
        void UserInteractionRequest(UserInteractionData data);
        void TestResult(TestResultData data);
        void TestEnded(TestEndedData data);
    }

    /// <summary>
    /// Unlike the other servers, this one also carries RequestReady methods,
    /// EnableNextActionRequestReady and UserInteractionRequestReady. They take the same
    /// EnableNextActionData and UserInteractionData types the client receives.
    /// </summary>
    public interface IIEngineDiagnosticsProtocolServer : IDisposable
    {
        void BindTo(String peer);
        void UnbindFrom(String peer);
        void StartTestRequest(StartTestData data);
        void StopTestRequest(StopTestData data);
        void EnableNextActionRequestReady(EnableNextActionData data);
        void UserInteractionRequestReady(UserInteractionData data);
    }

    /// <summary>
    /// MediaJam, MediaReject and Replacement have no request on the server side, so they reach the
    /// client without a preceding call.
    /// </summary>
    public interface IIEngineEventClient : IDisposable
    {
        void BoundTo(String peer);
        void UnboundFrom(String peer);
        void MediaJam(MediaJamData data);
        void MediaReject(MediaRejectData data);
        void Replacement(ReplacementData data);
    }

    /// <summary>
    /// Exposes only binding, so this server offers no operation beyond BindTo and UnbindFrom.
    /// </summary>
    public interface IIEngineEventServer : IDisposable
    {
        void BindTo(String peer);
        void UnbindFrom(String peer);
    }

    /// <summary>
    /// ErrorInfo and ErrorLocationInfo have no counterpart request, while ActionRequestReady
    /// answers the server's ActionRequest.
    /// </summary>
    public interface IIErrorProtocolClient : IDisposable
    {
        void BoundTo(String peer);
        void UnboundFrom(String peer);
        void ErrorInfo(ErrorInfoData data);
        void ErrorLocationInfo(ErrorLocationInfoData data);
        void ActionRequestReady(ActionRequestReadyData data);
    }

    public interface IIErrorProtocolServer : IDisposable
    {
        void BindTo(String peer);
        void UnbindFrom(String peer);
        void ActionRequest(ActionRequestData data);
    }

    /// <summary>
    /// Replies carry less than the requests: registration and unregistration both report a MediaId,
    /// and assignment and unassignment report a TrayId. FlushMediaInfoRequestReady carries no data
    /// at all.
    /// </summary>
    public interface IIMediaCatalogClient : IDisposable
    {
        void BoundTo(String peer);
        void UnboundFrom(String peer);
        void RegisterMediaRequestReady(MediaId data);
        void UnregisterMediaRequestReady(MediaId data);
        void FlushMediaInfoRequestReady();
        void AssignMediaRequestReady(TrayId data);
        void UnassignMediaRequestReady(TrayId data);
    }

    /// <summary>
    /// RegisterMediaRequest takes a full MediaRegistration but UnregisterMediaRequest needs only a
    /// MediaId. AssignMediaRequest takes a MediaAssignment but UnassignMediaRequest needs only a
    /// TrayId.
    /// </summary>
    public interface IIMediaCatalogServer : IDisposable
    {
        void BindTo(String peer);
        void UnbindFrom(String peer);
        void RegisterMediaRequest(MediaRegistration data);
        void UnregisterMediaRequest(MediaId data);
        void FlushMediaInfoRequest();
        void AssignMediaRequest(MediaAssignment data);
        void UnassignMediaRequest(TrayId data);
    }

    /// <summary>
    /// PrepareRequestReady and DeliverRequestReady share the RequestReadyData type, while
    /// PrintRequestReady and WindowSizeRequestReady have their own result types. NextRequest and
    /// FlushRequired have no matching request on the server.
    /// </summary>
    public interface IIPrintPageProtocolClient : IDisposable
    {
        void BoundTo(String peer);
        void UnboundFrom(String peer);
        void WindowSizeRequestReady(WindowSizeRequestReadyData data);
        /// <summary>
        /// The payload is a plain Int32 rather than a data structure, and its delegate passes it by
        /// value instead of as a pointer.
        /// </summary>
        void NextRequest(Int32 data);
        void PrepareRequestReady(RequestReadyData data);
        void PrintRequestReady(PrintRequestReadyData data);
        void DeliverRequestReady(RequestReadyData data);
        /// <summary>
        /// Takes no argument; FlushRequestReady is the separate reply to the server's FlushRequest.
        /// </summary>
        void FlushRequired();
        void FlushRequestReady(FlushRequestReadyData data);
    }

    /// <summary>
    /// WindowSizeRequest and FlushRequest are identified only by a RequestId, while Prepare, Print
    /// and Deliver each take their own request data type.
    /// </summary>
    public interface IIPrintPageProtocolServer : IDisposable
    {
        void BindTo(String peer);
        void UnbindFrom(String peer);
        void WindowSizeRequest(RequestId data);
        void PrepareRequest(PrepareRequestData data);
        void PrintRequest(PrintRequestData data);
        void DeliverRequest(DeliverRequestData data);
        void FlushRequest(RequestId data);
    }

    /// <summary>
    /// Cdecl fixes the native calling convention for every delegate below. Any delegate instance
    /// handed to native code as a function pointer must stay referenced on the managed side for as
    /// long as native code may call it, or the garbage collector can reclaim it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolClient_BoundToDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolClient_EnableNextActionRequestDelegate(IntPtr instance, IntPtr data);
    /// <summary>
    /// Takes only the instance pointer; every client and server interface has one OnRelease
    /// delegate like this with no same-named interface method.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolClient_OnReleaseDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolClient_StartTestRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolClient_StopTestRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolClient_TestEndedDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolClient_TestResultDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolClient_UnboundFromDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolClient_UserInteractionRequestDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolServer_BindToDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolServer_EnableNextActionRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolServer_OnReleaseDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolServer_StartTestRequestDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolServer_StopTestRequestDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolServer_UnbindFromDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineDiagnosticsProtocolServer_UserInteractionRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineEventClient_BoundToDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineEventClient_MediaJamDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineEventClient_MediaRejectDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineEventClient_OnReleaseDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineEventClient_ReplacementDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineEventClient_UnboundFromDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineEventServer_BindToDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineEventServer_OnReleaseDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIEngineEventServer_UnbindFromDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIErrorProtocolClient_ActionRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIErrorProtocolClient_BoundToDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIErrorProtocolClient_ErrorInfoDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIErrorProtocolClient_ErrorLocationInfoDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIErrorProtocolClient_OnReleaseDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIErrorProtocolClient_UnboundFromDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIErrorProtocolServer_ActionRequestDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIErrorProtocolServer_BindToDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIErrorProtocolServer_OnReleaseDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIErrorProtocolServer_UnbindFromDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogClient_AssignMediaRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogClient_BoundToDelegate(IntPtr instance, IntPtr peer);
    /// <summary>
    /// One of the few callbacks with no payload pointer, matching the parameterless
    /// FlushMediaInfoRequestReady.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogClient_FlushMediaInfoRequestReadyDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogClient_OnReleaseDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogClient_RegisterMediaRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogClient_UnassignMediaRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogClient_UnboundFromDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogClient_UnregisterMediaRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogServer_AssignMediaRequestDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogServer_BindToDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogServer_FlushMediaInfoRequestDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogServer_OnReleaseDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogServer_RegisterMediaRequestDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogServer_UnassignMediaRequestDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogServer_UnbindFromDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIMediaCatalogServer_UnregisterMediaRequestDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolClient_BoundToDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolClient_DeliverRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolClient_FlushRequestReadyDelegate(IntPtr instance, IntPtr data);
    /// <summary>
    /// Takes only the instance, matching the parameterless FlushRequired.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolClient_FlushRequiredDelegate(IntPtr instance);
    /// <summary>
    /// Passes the Int32 payload directly by value, the only callback here whose data is not a
    /// pointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolClient_NextRequestDelegate(IntPtr instance, Int32 data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolClient_OnReleaseDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolClient_PrepareRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolClient_PrintRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolClient_UnboundFromDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolClient_WindowSizeRequestReadyDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolServer_BindToDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolServer_DeliverRequestDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolServer_FlushRequestDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolServer_OnReleaseDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolServer_PrepareRequestDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolServer_PrintRequestDelegate(IntPtr instance, IntPtr data);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolServer_UnbindFromDelegate(IntPtr instance, IntPtr peer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void IIPrintPageProtocolServer_WindowSizeRequestDelegate(IntPtr instance, IntPtr data);
    /// <summary>
    /// Release callback for the protocols object itself, separate from the per-interface OnRelease
    /// delegates.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void ICeiadapterimainnodeProtocols_OnReleaseDelegate(IntPtr instance);
    /// <summary>
    /// The only delegate here that returns a value: given an instance and a peer name pointer, it
    /// yields an IntPtr for a protocols server.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr ICeiadapterimainnode_GetProtocolsServerDelegate(IntPtr instance, IntPtr peerName);
    /// <summary>
    /// Release callback for the node instance, taking only its instance pointer like the other
    /// OnRelease delegates.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void ICeiadapterimainnode_OnReleaseDelegate(IntPtr instance);
}
