/*
 * Main window of the telephony program, and the place where its shared state lives. It binds the
 * SHP_A3 board library through P/Invoke for channel state, dialing, tones, recording, memory
 * playback, bus links, conferencing and SIP registration. It also binds Win32 calls for INI files,
 * window lookup, messaging and file writes. Static System.Timers.Timer fields, channel index
 * arrays, TTS audio buffers, cloud speech settings and an HttpListener are held as fields for the
 * rest of the class to share. The tray menu handlers only hide, show or end the application, so
 * hiding leaves every timer and field alive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using NAudio.CoreAudioApi;
using NAudio.Wave;
using NReco.VideoConverter;
using RestSharp;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Web;
using Baidu.Aip;
using System.Media;

namespace PBX
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// With no CharSet and no ExactSpelling, the runtime binds the ANSI export, so the buffer
        /// receives single-byte text: key=value entries, each ending in a null, with one extra null
        /// after the last. The buffer is an IntPtr, so the caller allocates nSize characters of
        /// unmanaged memory, reads them back through Marshal, and frees the memory itself. When the
        /// section does not fit, Windows truncates it and returns nSize minus 2.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSection")]
        private static extern uint GetPrivateProfileSection(string lpAppName, IntPtr lpReturnedString, uint nSize, string lpFileName);
        /// <summary>
        /// Controls declared as fields below stay null until InitializeComponent assigns them, so
        /// any setup that touches them must come after this call.
        /// </summary>
        public Form1()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Hide only makes the window invisible. The form object, the static timers and the tray
        /// icon all stay alive, and the View item brings back this same instance with Show.
        /// </summary>
        private void HidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
        private void ViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
        }
        /// <summary>
        /// Application.Exit closes the open forms and ends the message loops; the static timers are
        /// not stopped by this handler.
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// 537 is 0x0219, the Win32 WM_DEVICECHANGE message. 7 is DBT_DEVNODES_CHANGED, the wParam
        /// Windows sends when a device is added to or removed from the system, so a message handler
        /// compares incoming messages against this pair.
        /// </summary>
        public const int WM_DEVICECHANGE = 537;
        public const int DBT_DEVNODES_CHANGED = 7;

#region ///////Timer internal
        /// <summary>
        /// All timers are static, so one set is shared by every Form1 instance and stays referenced
        /// for the life of the process. System.Timers.Timer raises Elapsed on thread-pool threads
        /// unless SynchronizingObject is set. A handler that touches controls must therefore
        /// marshal back through Invoke, and a handler slower than its interval can overlap with
        /// itself. The trailing numbers count the timers, 33 in all.
        /// </summary>
        private static System.Timers.Timer timer;//1

        private static System.Timers.Timer OutIptimer;//2
        private static System.Timers.Timer kftimer;//3
        private static System.Timers.Timer Updatetimer;//4
        private static System.Timers.Timer AutoDialtimer0;//5
        private static System.Timers.Timer AutoDialtimer;//6
        private static System.Timers.Timer MissedCallsTimer;//7
        private static System.Timers.Timer SmsDialtimer;//8
        private static System.Timers.Timer CheckOffline;//9
        private static System.Timers.Timer Ringtimer;//10
        private static System.Timers.Timer Hangtimer;//11
        private static System.Timers.Timer Signaltimer;//12
        private static System.Timers.Timer Reducetimer;//13
        private static System.Timers.Timer Smsfailresendtimer;//14
        private static System.Timers.Timer BackUptimer;//15
        private static System.Timers.Timer Conferencetimer;//16
        private static System.Timers.Timer AdvSetting;//17
        private static System.Timers.Timer ChecknChStatus;//18
        private static System.Timers.Timer Update_Token_Status;//19
        private static System.Timers.Timer timer1;//20
        private static System.Timers.Timer timer2;//21
        private static System.Timers.Timer timer3;//22
        private static System.Timers.Timer timer4;//23
        private static System.Timers.Timer RefreshTBL_UserState;//24
        private static System.Timers.Timer autoDialWaittimer;//25
        private static System.Timers.Timer OverTimeHandUpTimer;//26
        private static System.Timers.Timer ReviReceiveSMSTimer;//27
        private static System.Timers.Timer GetWXTokenTimer;//28
        private static System.Timers.Timer baiduExceptionTokenTimer;//29
        private static System.Timers.Timer FreePBXSelecttimer;//30
        private static System.Timers.Timer setFile;//31
        private static System.Timers.Timer DoubleOutsideAutoDialtimer;//32

        private static System.Timers.Timer api_BaiduTokenTimer;//33
        #endregion
        #region ///////TTS audio
        /// <summary>
        /// At the 8 kHz, 16-bit, mono format below, one second is 8000 × 2 × 1 = 16000 bytes. A
        /// 5120-byte chunk therefore holds 2560 samples, or 320 ms of audio.
        /// </summary>
        private const int ChunkSize = 5120;
        private bool _disposed;
        public const int SampleRate = 8000;
        public const int BitsPerSample = 16;
        public const int Channels = 1;
        /// <summary>
        /// 20 ms at this format is 8000 × 20 / 1000 = 160 samples of 2 bytes each, a 320-byte
        /// buffer; one 5120-byte chunk spans 16 such buffers.
        /// </summary>
        public const int BufferDurationMs = 20;
        public int playBuf2_number;
        /// <summary>
        /// A delegate handed to native code as a callback must stay referenced for as long as the
        /// library may call it. Otherwise the garbage collector can reclaim it and leave the
        /// library holding a dead function pointer; a field like this one keeps it reachable while
        /// the form lives.
        /// </summary>
        public PlayCallback _callback;
        public byte[] _ttsAudioData;
        public readonly AudioDataProvider _dataProvider;
        public Stream _wavStream;
        #endregion
        #region ///////Dll  Import

        /// <summary>
        /// SHP_A3.dll is found through the normal DLL search order, starting with the application's
        /// folder. It is loaded on the first call to any of these imports rather than at startup,
        /// and if it is missing, that first call throws DllNotFoundException. With no CharSet
        /// given, every string parameter in this block is passed as a temporary ANSI copy, and a
        /// null string passes a null pointer.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetChType")]
        public static extern int SsmGetChType(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetBusyToneEx")]
        public static extern int SsmGetBusyToneEx(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetChState")]
        public static extern int SsmGetChState(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmStartTimer")]
        public static extern int SsmStartTimer(int wDelay, int wMode);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetPciSerialNo")]
        public static extern uint SsmGetPciSerialNo(int nBId);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetAccreditId")]
        public static extern int SsmGetAccreditId(int nBId);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetAccreditIdEx")]
        public static extern int SsmGetAccreditIdEx(int nBId);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetBoardModel")]
        public static extern int SsmGetBoardModel(int nBId);

        /// <summary>
        /// Returns a pointer to the board library's own buffer: read it with
        /// Marshal.PtrToStringAnsi and never free it.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetLastErrMsgA")]
        public static extern IntPtr SsmGetLastErrMsgA();

        /// <summary>
        /// No length is passed, so the StringBuilder's capacity is the only bound on what the
        /// library writes; give it enough capacity before the call. The ANSI text is copied back
        /// into the builder when the call returns.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetLastErrMsg")]
        public static extern void SsmGetLastErrMsg(System.Text.StringBuilder Errmsg);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSetASDT")]
        public static extern int SsmSetASDT(int ch, bool bEnAutoSendDialTone);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetASDT")]
        public static extern int SsmGetASDT(int ch);

        /// <summary>
        /// The digits come back through the StringBuilder under the same rule: no length is passed,
        /// so set its capacity before calling.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetDtmfStr")]
        public static extern int SsmGetDtmfStr(int ch, System.Text.StringBuilder pszDtmf);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSendTone")]
        public static extern int SsmSendTone(int ch, int nToneType);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSearchIdleCallOutCh")]
        public static extern int SsmSearchIdleCallOutCh(int wSearchMode, int dwPrecedence);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmChkSendTone")]
        public static extern int SsmChkSendTone(int ch, ref int pnToneType);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmStopSendTone")]
        public static extern int SsmStopSendTone(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmStartRing")]
        public static extern int SsmStartRing(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmDetectBargeIn")]
        public static extern int SsmDetectBargeIn(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetLastDtmf")]
        public static extern int SsmGetLastDtmf(int ch, char[] temp1);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmAppendPhoNum")]
        public static extern int SsmAppendPhoNum(int ch, string szPhoNum);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmRecToFile")]
        public static extern int SsmRecToFile(int ch, string pszFileName, int nFormat, uint dwStartPos, uint dwLen, uint dwTime, int nMask);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmStopRecToFile")]
        public static extern int SsmStopRecToFile(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSetRecMixer")]
        public static extern int SsmSetRecMixer(int ch, bool bEnRecMixer, int nMixerVolume);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSetRecVolume")]
        public static extern int SsmSetRecVolume(int ch, int nVolume);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetLineVoltage")]
        public static extern int SsmGetLineVoltage(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmClearFileList")]
        public static extern int SsmClearFileList(int ch);

        /// <summary>
        /// The settings struct is passed by reference, so the library reads the caller's three ints
        /// in place, in their declared order.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmSetEvent")]
        public static extern int SsmSetEvent(uint wEvent, int nReference, bool bEnable, ref EVENT_SET_INFO_CALLBACK pEventSet);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmAutoDial")]
        public static extern int SsmAutoDial(int ch, string szPhoNum);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmChkAutoDial")]
        public static extern int SsmChkAutoDial(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmTxDtmf")]
        public static extern int SsmTxDtmf(int ch, string szPhoNum);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmPickup")]
        public static extern int SsmPickup(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmCheckActualPickup")]
        public static extern int SsmCheckActualPickup(int ch);

        /// <summary>
        /// SsmStopTalkWith takes the same pair of channels that SsmTalkWith or SsmTalkWithEx
        /// joined.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmTalkWith")]
        public static extern int SsmTalkWith(int ch1, int ch2);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmTalkWithEx")]
        public static extern int SsmTalkWithEx(int ch1, int nVlm1, int ch2, int nVlm2);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmStopTalkWith")]
        public static extern int SsmStopTalkWith(int ch1, int ch2);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetToneAnalyzeResult")]
        public static extern int SsmGetToneAnalyzeResult(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmClearToneAnalyzeResult")]
        public static extern int SsmClearToneAnalyzeResult(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmClearChBusLink")]
        public static extern int SsmClearChBusLink(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetPendingReason")]
        public static extern int SsmGetPendingReason(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetAutoDialFailureReason")]
        public static extern int SsmGetAutoDialFailureReason(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetAMDResult")]
        public static extern int SsmGetAMDResult(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetPolarState")]
        public static extern int SsmGetPolarState(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmStartRingWithCIDStr")]
        public static extern int SsmStartRingWithCIDStr(int ch, string pCIDBuf, int dwCIDLen, int dwDelayTime);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetDtmfStopPlayFlag")]
        public static extern int SsmGetDtmfStopPlayFlag(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmClearRingCount")]
        public static extern int SsmClearRingCount(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmClearAMDResult")]
        public static extern int SsmClearAMDResult(int ch);

        /// <summary>
        /// Each link made with SsmListenTo, SsmLinkFrom or their Ex forms has a matching stop call
        /// that takes the same two channels in the same order. The Ex forms only add a volume
        /// between the two channels.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmListenTo")]
        public static extern int SsmListenTo(int nSourceCh, int nListeningCh);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmStopListenTo")]
        public static extern int SsmStopListenTo(int nSourceCh, int nListeningCh);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmLinkFrom")]
        public static extern int SsmLinkFrom(int nSourceCh, int nListeningCh);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmLinkFromEx")]
        public static extern int SsmLinkFromEx(int nSourceCh, int nVolume, int nListeningCh);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmListenToEx")]
        public static extern int SsmListenToEx(int nSourceCh, int nVolume, int nListeningCh);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmStopLinkFrom")]
        public static extern int SsmStopLinkFrom(int nSourceCh, int nListeningCh);

        /// <summary>
        /// Conference groups are identified by int ids. The ref int and ref ushort parameters in
        /// the calls below are output slots that the library fills in.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmCreateConfGroup")]
        public static extern int SsmCreateConfGroup(int nMaxMember, int nMaxSpeaker, int nMaxSpeaking, int nMaxSilenceTime);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmFreeConfGroup")]
        public static extern int SsmFreeConfGroup(int nGrpId);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmJoinConfGroup")]
        public static extern int SsmJoinConfGroup(int nGrpId, int ch, int wJoinMode, int nMixerVolume, bool bCreateAlways, bool bExitGrpAlways);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmExitConfGroup")]
        public static extern int SsmExitConfGroup(int ch, bool bFreeGrpAlways);

        /// <summary>
        /// Each ref ushort passes the address of a 16-bit variable for the library to fill. C#
        /// requires ref arguments to be definitely assigned, so initialize those locals before the
        /// call.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetConfCfgInfo")]
        public static extern int SsmGetConfCfgInfo(ref ushort pwMaxMember, ref ushort pwMaxSpeaker, ref ushort pwMaxSpeaking, ref ushort pwMaxSilenceTime);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetTotalConfGroup")]
        public static extern int SsmGetTotalConfGroup();

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetConfGrpId")]
        public static extern int SsmGetConfGrpId(ref int pnGrpId);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetConfGrpCfgInfo")]
        public static extern int SsmGetConfGrpCfgInfo(int nGrpId, ref ushort pwMaxMember, ref ushort pwMaxSpeaker, ref ushort pwMaxSpeaking, ref ushort pwMaxSilenceTime);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetConfGrpInfo")]
        public static extern int SsmGetConfGrpInfo(int nGrpId, ref ushort pwTotalMember, ref ushort pwTotalSpeaker, ref ushort pwTotalSpeaking);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetConfGrpMmbrId")]
        public static extern int SsmGetConfGrpMmbrId(int nGrpId, ref int pnMmbrId);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetConfGrpMmbrInfo")]
        public static extern int SsmGetConfGrpMmbrInfo(int nGrpId, int nMmbrId, ref int pnAppCh, ref ushort pwJoinMode, ref ushort pwIsSpeaking, ref uint pdwSilenceTime);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetConfChInfo")]
        public static extern int SsmGetConfChInfo(int ch, ref int pnGrpId, ref int pnMmbrId, ref ushort pwJoinMode, ref ushort pwIsSpeaking, ref uint pdwSilenceTime);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmValidateGrpId")]
        public static extern int SsmValidateGrpId(int nGrpId);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSetListenVlmInConf")]
        public static extern int SsmSetListenVlmInConf(int ch, int nVlm);


        /// <summary>
        /// The clock id is a ushort, so an int cast to it wraps above 65535; for example, 65536
        /// becomes 0 and would address the same clock as 0.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "StartTimer")]
        public static extern int StartTimer(int ch, ushort wClockID);

        [DllImport("SHP_A3.dll", EntryPoint = "ElapseTime")]
        public static extern uint ElapseTime(int ch, ushort ClockType);

        /// <summary>
        /// A byte[] is blittable, so the marshaler pins it and passes its address only for the
        /// duration of the call; after the call returns, the garbage collector may move the array.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmRecToMem")]
        public static extern int SsmRecToMem(int ch, int nFormat, byte[] pBuf, uint dwBufSize, uint dwStartOffset);

        /// <summary>
        /// Same StringBuilder rule as above: capacity is the only bound, and the text is copied
        /// back on return.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetCallerIdEx")]
        public static extern int SsmGetCallerIdEx(int ch, System.Text.StringBuilder szCallerId);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetRingCount")]
        public static extern int SsmGetRingCount(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetCallBackRingCount")]
        public static extern int SsmGetCallBackRingCount(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetPhoNumStr")]
        public static extern int SsmGetPhoNumStr(int ch, System.Text.StringBuilder szCallerId);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSetBargeInSens")]
        public static extern int SsmSetBargeInSens(int ch, int nSens);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSetIsBargeInDtrmTime")]
        public static extern int SsmSetIsBargeInDtrmTime(int ch, uint wMinKeepTime);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSetNoSoundDtrmTime")]
        public static extern int SsmSetNoSoundDtrmTime(int ch, uint wMinKeepTime);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmDetectNoSound")]
        public static extern int SsmDetectNoSound(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetNoSoundTime")]
        public static extern int SsmGetNoSoundTime(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSetTxTonePara")]
        public static extern int SsmSetTxTonePara(int ch, int nFreq1, int nVolume1, int nFreq2, int nVolume2);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetNoSoundDtrmTime")]
        public static extern int SsmGetNoSoundDtrmTime(int ch);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSetVoiceEnergyMinValue")]
        public static extern int SsmSetVoiceEnergyMinValue(int ch, uint nVoiceEnergyMinValue);


        /// <summary>
        /// The seven string arguments are each copied to ANSI for the call. The three leading ints
        /// and nExpires are passed by value.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmSipRegister")]
        public static extern int SsmSipRegister(int nRegMode, int nParam1, int nParam2, string szDisplayName,
                                            string szUserName, string szPasswd, string szAuthUserName,
                                            string szRegSrvAddr, string szRealm, string szOutboundProxy, int nExpires);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSipGetChRegStatus")]
        public static extern int SsmSipGetChRegStatus(int nChId,
                                            System.Text.StringBuilder
                                            szCallerId);

        /// <summary>
        /// A StringBuilder passed this way is marshaled in and out by default, so its ANSI contents
        /// reach the library and anything the library writes back is copied into the builder.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmSetTxCallerId")]
        public static extern int SsmSetTxCallerId(int ch, System.Text.StringBuilder pszTxCallerId);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSipSetTxUserName")]
        public static extern int SsmSipSetTxUserName(int ch, System.Text.StringBuilder pszTxCallerId);


        [DllImport("SHP_A3.dll", EntryPoint = "SsmPlayMem")]
        public static extern int SsmPlayMem(int ch, int nFormat, byte[] pBuf, int dwBufSize, int dwStartOffset, int dwStopOffset);

        /// <summary>
        /// Without an UnmanagedFunctionPointer attribute, a delegate passed as a callback uses the
        /// platform default calling convention, which is stdcall on 32-bit Windows. The buffer here
        /// is an IntPtr, so the caller owns that memory, either unmanaged or pinned through a
        /// GCHandle. The caller must keep both the memory and the delegate valid for as long as the
        /// library may write to the memory or call the delegate.
        /// </summary>
        public delegate void RECORDMEMBLOCKHANDLER(Int32 nCh, IntPtr pV);
        [DllImport("SHP_A3.dll", EntryPoint = "SsmRecordMemBlock")]
        public static extern int SsmRecordMemBlock(int ch, int nFormat, IntPtr pBuf, int dwBufSize,
                                                   RECORDMEMBLOCKHANDLER pfnCallback, IntPtr pV);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmStopRecordMemBlock")]
        public static extern int SsmStopRecordMemBlock(int ch);


        public delegate void PlayCallback(int nCh, IntPtr pV);
        /// <summary>
        /// Unlike SsmRecordMemBlock, the buffer here is a byte[], which the marshaler pins only
        /// while SsmPlayMemBlock itself runs. The callback delegate must stay referenced, as with
        /// _callback above.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmPlayMemBlock")]
        public static extern int SsmPlayMemBlock(int nCh, int nParam, byte[] pucBuf, uint  dwBufSize, PlayCallback callback, IntPtr pV);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmStopPlayMemBlock")]
        public static extern int SsmStopPlayMemBlock(int nCh);

        [DllImport("SHP_A3.dll", EntryPoint = "SsmSetFlag")]
        public static extern int SsmSetFlag(int ch, int nType, int lPara);

        /// <summary>
        /// Passing IntPtr.Zero for lpOverlapped makes the write synchronous. The bytes actually
        /// written come back through lpNumberOfBytesWritten and can be fewer than
        /// NumberOfBytesToWrite.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "WriteFile")]
        private static extern bool WriteFile(IntPtr hFile,  IntPtr lpBuffer, int NumberOfBytesToWrite, out int lpNumberOfBytesWritten, IntPtr lpOverlapped);

        /// <summary>
        /// Windows returns true here when it sees a modem or LAN connection; that alone does not
        /// show that any particular server is reachable.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        private extern static bool InternetGetConnectedState(int Description, int ReservedValue);
        /// <summary>
        /// The library fills the tagBUS_OP in place through the ref argument.
        /// </summary>
        [DllImport("SHP_A3.dll", EntryPoint = "SsmGetChBusInfo")]
        public static extern int SsmGetChBusInfo(int ch, ref tagBUS_OP p);

        /// <summary>
        /// Both imports load EccGloal.dll from this fixed absolute path, not through the search
        /// order, on the first call to either one. If the file is absent there, that call throws
        /// DllNotFoundException.
        /// </summary>
        [DllImport(@"C:\shTTS\bin\EccGloal.dll")]
        public static extern int playinit(string ShConfig, string shindex, string username, string serialno);

        [DllImport(@"C:\shTTS\bin\EccGloal.dll")]
        public static extern int playvoce(string text, string vocname, int male);

        /// <summary>
        /// Returns IntPtr.Zero when no top-level window matches; a null class name or title matches
        /// any value.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// The search covers only the children of hwndParent that come after hwndChildAfter, so
        /// repeating the call with the last result as hwndChildAfter walks through every match.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "FindWindowEx")]

        private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpClassName, string lpWindowName);

        /// <summary>
        /// The value, or def when the key is absent, is copied into retVal truncated to size minus
        /// 1 characters, and the number of characters copied is returned. A filePath without a
        /// directory is looked up in the Windows directory, not the working folder, so pass a full
        /// path.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Passing null as val deletes the key, and passing null as key deletes the whole section;
        /// the file is created if it does not exist.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        //发送自定义消息 
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern int SendMessageAA(
         IntPtr hwnd,
         int wMsg,
         IntPtr wParam,
         IntPtr lParam
        );

        /// <summary>
        /// CharSet.Auto binds PostMessageW on current Windows. PostMessage only queues the message
        /// and returns at once, whereas the SendMessageA import above waits until the target window
        /// has processed it; a nonzero result means the message was queued.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        #endregion
        #region ///////TTS 内部
        //关于os调用的  
        public const int WM_USER = 0;
        public const int CHTYPE_TRUNK = 0;
        public const int CHTYPE_USER = 2;

        public const int MAX_CHLIST_ITEM = 6;
        public const int MAX_CH = 4000;
        public const int NUM_LENGTH = 200;
        public int nMaxCh;
        public int nMaxCh0;
        public int nBusy;
        public int nIdle;
        public int nOutline;
        #endregion
        #region ///////其他变量声明
        public string vocPath;
        private string filename;     
        public int nTimer;
        private int showReportToPoliceRimindState = 0;
        /// <summary>
        /// Zero is both this field's default and what FindWindow returns when nothing matches, so
        /// compare the handle with IntPtr.Zero before sending or posting to it.
        /// </summary>
        private IntPtr hwnd;
        public int[] usch;
        public int[] trch;
        public int[] vusch;
        public int[] tempvusch;
        public int[] offchannel;
        /// <summary>
        /// Until assigned, this holds DateTime.MinValue.
        /// </summary>
        public DateTime StartAlarmTime;
        public int OutCallIntervalTime;
        //新增sqlitehelper
        private Dictionary<string, string> set_list = new Dictionary<string, string>();
        private string[] CallerIdStyle_list;
        private List<string> CallerIdStyle_list_ = new List<string>();
        #region ////百度支持
        /// <summary>
        /// The string settings in this group start as null and the numeric ones as 0, so a 0 seen
        /// here is the field default, not a chosen value, until the settings are loaded.
        /// </summary>
        public string ai_deepseek_getbaiduTokenURL;
        public string ai_deepseek_getbaiduTokeURL_Authorization;
        public int ai_deepseek_getbaiduToke_time;
        public int ai_deepseek_chat_type;
        public string ai_deepseek_baiduToken;
        public int ai_deepseek_baidu_per;
        public int ai_deepseek_baidu_vol;
        public int ai_deepseek_baidu_spd;
        public int ai_deepseek_baidu_pit;
        public int ai_deepseek_baidu_textToVoc_16000;
        public string ai_deepseek_org_id;
        public string ai_deepseek_e_app_id;
        public string ai_deepseek_AliAppKey;
        #endregion

        #region ///////回调事件
        /// <summary>
        /// C# structs use sequential layout by default, so these three 32-bit ints sit at offsets
        /// 0, 4 and 8 in a 12-byte block. The field order and types must match the library's own
        /// struct, because it reads the fields by address.
        /// </summary>
        public struct EVENT_SET_INFO_CALLBACK
        {
            public int nCallBackFunc;
            public int dwUserInstance;
            public int nNotification;
        }
        #endregion

        #region 通道总线信息
        /// <summary>
        /// The five 16-bit fields sit at offsets 0, 2, 4, 6 and 8, giving a 10-byte struct. Keep
        /// their order and short types, because the library writes into the struct by address.
        /// </summary>
        public struct tagBUS_OP
        {
            public short wStatus;
            public short wNeedMix;
            public short wLinking;
            public short wLinkTo;
            public short wExtraState;
        }
        #endregion

        #endregion
        #region ////TTS AI
        #region //

        /// <summary>
        /// The listener is created with the form but accepts nothing until prefixes are added and
        /// Start is called. On Windows, prefixes other than localhost need admin rights or a URL
        /// reservation; without them, Start throws HttpListenerException.
        /// </summary>
        public HttpListener listener = new HttpListener();
        /// <summary>
        /// This field stays null until a source is created. A CancellationTokenSource cannot be
        /// reset once cancelled, so each restarted run needs a new one, and the old one should be
        /// disposed.
        /// </summary>
        private CancellationTokenSource Task_cts;
        #endregion
        
        /// <summary>
        /// Until assigned, this holds DateTime.MinValue, so DateTime.Now minus it spans about two
        /// thousand years, and any age check against it sees a very old time.
        /// </summary>
        public DateTime selectGetBaiduTokenTime;
        #endregion
        #region   ///TTS界面组件声明
        private GroupBox groupBox2;
        private System.Windows.Forms.ListView ChList;
        private System.Windows.Forms.Label Acount;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblLastTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.LinkLabel linkLabel7;
        private System.Windows.Forms.LinkLabel linkLabel8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private ContextMenuStrip contextMenuStrip1;

        private ToolStripMenuItem HidToolStripMenuItem;
        private ToolStripMenuItem ViewToolStripMenuItem;
        private ToolStripMenuItem ExitToolStripMenuItem;
        private NotifyIcon notifyIcon1;
        private GroupBox groupBox3;
        private GroupBox groupBox1;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private LinkLabel linkLabel1;
        private ListView ChList0;
        private LinkLabel linkLabel9;
        private Label label5;
        protected Label label1;
        private SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnThread;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private LinkLabel linkLabel10;
        private TextBox textBox1;
        /// <summary>
        /// The codes mix hex and decimal notation. In decimal they are 71, 33, 31, 32, 30, 40, 25
        /// and 29, all distinct, so a switch over them has no duplicate case labels.
        /// </summary>
        public const int E_CHG_AMD = 0x47;
        public const int E_CHG_PolarRvrsCount = 0x21;
        public const int E_CHG_CIDExBuf = 0x1F;
        public const int E_CHG_RxPhoNumBuf = 0x20;
        public const int E_CHG_RingCount = 30;
        public const int E_CHG_BusyTone = 40;
        public const int E_PROC_AutoDial = 0x19;
        public const int E_CHG_RingFlag = 29;
        #endregion

    }
}
