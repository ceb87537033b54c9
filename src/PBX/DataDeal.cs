/*
 * Declares CH_INFO, a mutable struct that holds the working state of one telephony channel, along
 * with the enums and memberless classes its fields refer to. CH_INFO has only public fields and no
 * methods, so code holding an instance does all of its reads and writes. Zero-initialising it
 * leaves every number at 0, every bool false, nStatus at USER_IDLE, and every StringBuilder, List,
 * array, Timer, DataSet, ClientWebSocket and CancellationTokenSource field null. Copying an
 * instance duplicates the value fields, but the copies share the referenced objects. TimeType is a
 * separate list of units, each carrying a DescriptionAttribute label.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using RestSharp;
using System.Web.Script.Serialization;
using MySql.Data.MySqlClient;
using System.Dynamic;
using System.ComponentModel;
using System.Windows;
using System.Security.Cryptography;
using NAudio;
using NReco.VideoConverter;
using SMS;

namespace PBX
{
    /// <summary>
    /// Time units run from smallest to largest, with implicit values from 0 for MilliSecond up to 5
    /// for Months, so a numeric comparison such as Minutes &gt; Seconds follows unit size. The
    /// DescriptionAttribute on each member is metadata only and does not change its numeric value.
    /// It is read through reflection, for example
    /// typeof(TimeType).GetField(name).GetCustomAttributes(typeof(DescriptionAttribute), false).
    /// </summary>
    public enum TimeType
    {
        /// <summary>
        /// The label text is independent of the member name, so renaming MilliSecond does not
        /// change what a reflection lookup of this attribute returns.
        /// </summary>
        [Description("毫秒")]
        MilliSecond,

        [Description("秒")]
        Seconds,

        [Description("分")]
        Minutes,

        [Description("小时")]
        Hours,

        [Description("天")]
        Days,

        [Description("月")]
        Months
    }
    /// <summary>
    /// A channel's state; 0, the default, is idle.
    /// </summary>
    public enum APP_USER_STATUS
    {
        /// <summary>
        /// Because this member is 0, it is the value every zero-initialised CH_INFO reports in
        /// nStatus. Casting any other integer to APP_USER_STATUS still compiles and succeeds,
        /// giving an unnamed value that never equals USER_IDLE.
        /// </summary>
        USER_IDLE = 0
    }
    /// <summary>
    /// Declares no members, so a List of these in CH_INFO conveys only how many entries it holds
    /// and which instances they are. Such a list stays null in a zero-initialised CH_INFO until one
    /// is created.
    /// </summary>
    public class language_matchingWords { }
    public class languageVocModel { }
    /// <summary>
    /// Memberless reference type used by CH_INFO.RoamingMessage. That field is null until assigned,
    /// and every copy of the owning CH_INFO points at the same instance.
    /// </summary>
    public class RoamingModel { }
    public class downVocModel { }
    public class RecordMemBlockVocModel { }
    public class PlayMemBlockVocModel { }
    public class OtherPath { }
    public class PlayAnwerVocModel { }
    public class AudioDataProvider { }
    /// <summary>
    /// Mutable value type for one channel. Reading an element of an array or list of CH_INFO into a
    /// local copies all fields, so changes made to the local are lost unless written back. With an
    /// array, assigning through the element itself (arr[i].nTimer = 5) updates the stored value,
    /// whereas a List indexer returns a copy and such an assignment does not compile. Reference
    /// fields are the exception: the copy and the original share the same StringBuilder, List,
    /// Timer and socket objects.
    /// </summary>
    public struct CH_INFO
    {
        //channel type               
        public int nChType;//通道类型

        /// <summary>
        /// Like every int field here, it starts at 0, so nothing in the struct tells a value that
        /// was never set from an explicit 0. Code that uses 0 as a real value needs its own marker.
        /// </summary>
        public int nLinkToCh;

        public int nSaveSubmiteCh;

        //漫游->主叫通道
        public int roamUserNch;

        public int nTimer;
        //三方通话状态  1表示三方通话中  0表示既不是呼叫三方也不是接收三方
        public int ifSanfangState;

        public int ifSanfangCallRecordNch;

        //叫三方接收的nch
        public int toSanfangNch;

        public int BusyTonetimerState;

        //语音传呼更改摘机不振铃问题：transferroam，传呼漫游需要接到座席通道，需要判断是否是传呼漫游过来的，漫游过来可以信任摘机
        public int transferroam;


        /// <summary>
        /// Null until a StringBuilder is assigned, so Append or ToString on a zero-initialised
        /// struct throws NullReferenceException. Because it is a reference, a copy of this CH_INFO
        /// appends into the same buffer as the original.
        /// </summary>
        public StringBuilder szPhoneNumBuf;		 // record phone number record phone number		

        public StringBuilder szPhoneNumBuf_wh;		 // save the number

        public StringBuilder szDtmf;	//dtmf中最后按键

        public StringBuilder szUserNum;

        public string username;

        /// <summary>
        /// Kept apart from szPhoneNumBuf, and nothing in the struct links it to that buffer's
        /// Length. Code that appends to or clears the buffer must update this count as well, or the
        /// two disagree.
        /// </summary>
        public int nPhoNumLen;	 //save number length

        public int nIndex;		 // ch index

        public bool bPressFlag;	 //start record or stop record

        public bool bSubmiteChHookFlag;  // offhook or onhook

        public bool bOffHook;	//是否摘机

        public StringBuilder szCallerId;         //present user's number

        public StringBuilder szCalleeId;

        /// <summary>
        /// Defaults to USER_IDLE because that enum member has the value 0.
        /// </summary>
        public APP_USER_STATUS nStatus;		 // channel state 


        public int DtmfStrLength;		 // length of DTMF string which is needed

        /// <summary>
        /// Starts null like the other StringBuilder fields. The struct does not tie its content
        /// length to DtmfStrLength, so any check that enough digits have arrived has to compare the
        /// two explicitly.
        /// </summary>
        public StringBuilder KeyDownDtmfStr;

        //wrong times
        public int wrongQty;

        //IVR_SAVEIVRLEVEL
        public int IvrLevel;
        public string IvrParentId;
        public int IvrIsBobao;
        /// <summary>
        /// String fields default to null rather than an empty string. On an untouched channel,
        /// IvrKey.Length or IvrKey.Equals(...) throws, while string.IsNullOrEmpty(IvrKey) or an ==
        /// comparison does not.
        /// </summary>
        public string IvrKey;
        public string IvrKeyGroup;

        public int startRecordLevelKeyState;
        public int startRecordToNextState;
        public int lineTestState;
        public string lineTestVoc;
        public string lineTestSeatVoc;
        public string lineTestShowPhone;
        public int IVRKeydownNum;
        public int IVRKeydownReplayNum;
        public string RecordLevelKeyStr;
        public string lastRecordLevelKeyStr;
        public string KeydownCurrentLevelIVRId;
        public string KeydownCurrentLevelIVRParentId;
        public string KeydownCurrentErrorLevelIVRId;
        public string IVRStartErrorOpenState;
        public string RecordAllKeyStr;

        //语音识别代码
        public string asr_request_id;

        public int SubmitType;


        //tone detect result           
        public StringBuilder szTmpStrOut;

        public int ConfRoomID;			 // user remain('0') or user made conference('1');

        public int ConfGroupID;

        public int ConfJoinMode;		 // the conf mode ,simple or planed conf

        public int meeting_playState;

        public StringBuilder szPassword;		 // belong conf room password

        public int OutLinePickUpToDoState;

        public int IsAutoDial;	//呼出自动拨号状态

        public int IsAutoDialNew;	//呼出自动拨号状态（自动拨号结束，给IsAutoDial赋值2，等下一次循环置0）

        public int TaskID; //增加一个任务ID，取座席数据与存6005数据时用到

        public int AutoDialID;

        public string UserID;

        /// <summary>
        /// Held as text rather than DateTime, so elapsed-time comparisons need parsing first, and
        /// parsing fails on the null an untouched struct holds.
        /// </summary>
        public string dailingTime0;

        public string huilingTime1;

        public string yuyinTime2;

        public string mangyinTime3;

        public string Voicepath;

        public string NoVoc;	//无分机开放语音

        public string PickSet;  //摘机队列

        public string NoIdleSet; //全忙处理方式

        //更改座席等待语音处理呼出申请问题：语音文件设置添加满载语音   满载语音文件名称传递
        public string WaitVocPath;

        public string NoticeVocPath;

        public string Picksort;	//座席顺序

        public string AllowVirtual; //是否允许漫游

        public string Trunks;	 //漫游使用的中继组

        public int outIVRProcessId;

        public int IsBusy;//np主叫未摘机 漫游呼叫中状态标识

        public int IsTrip;//startTimer 计时

        public int IsTripToStartRecord;

        public int IsTripNoAuto;//通道A执行StartTimer函数，然后断开，然后03通道转接呼叫座席，
                                //这时如果IsTrip置为1，通道03在，通道03也会退出，所以加了IsTripNoAuto这个变量，即使IsTrip置为1也不会退出

        public int IsEvauat;

        public int EvauatPlayNum;

        public int IsAutoDialing; //通道自动拨号中状态

        public int IsIntoDialing; //放置队列中自动拨号的状态


        public int dialType;//呼叫类型

        public int OfflineQty;//因动态更换通道组改变了电话号码通道组呼出通道的FreeMode已为1无法检测到座席摘机的问题

        public int TNumber; //计数变量暂存

        public int TNumberval; //计数变量暂存

        public string strkey;//DTMF得到的实时数字串



        public int val11; //xf_dobh中计数变量

        public int valal;//返回值

        public int valjx2;//xf_dobh中计数变量

        public int valjx;//xf_dobh中计数变量


        public int WebPageCall; //网站呼叫转移的通道通道

        public int WebPageCall2;

        public int WebPageCall3;

        public int isOffHook;

        public int vstr5; //IP唯一ID

        public int startime0;//坐席IP值

        public int value_0;//统计对应的随机数

        public int value_1;//统计对应的随机数

        public int isguaqi;//呼出挂起

        public int isZJtrip;//座席挂起徽标

        public int isAwait; //呼出等待

        public int XHval; //选择座席是否签化（F-签化E）

        public int answermode;  //应答模式：calldata和newinto两种

        public string taskname;

        public string receiveMessageUserID;

        public int IsBlacklist;//是否是黑名单客户

        public string movetoother;

        public int PickType; //摘机方式

        public int BusySet;//座席全忙设置

        public string WaitVoc;//排队等待语音

        public string WelcomeVoc;//欢迎语音

        public string BusyHangVoc;//忙挂语音

        public string BusyWaitVoc;//忙等语音

        public string EvalueVoc;//满意度语音

        public string ThanksVoc;//文明用语语音

        public string IfOpenNoWork;  //是否设置下班

        public string NoworkSet; //下班设置

        public string NoworkVoc;//下班语音

        public int IntelliSet;   //智能设置

        public int EnableCompel;//坐席+1(是否强制收听)

        public string CompelEvalue;

        public int ChannelGroup;  //通道组

        public int virtual_ChannelGroup;  //漫游通道组

        public string talkvoc; //营销对话内容

        public string outcall_talkvoc2;   //客户名

        public string date; //营销计划时间

        public string phoneplay;//营销传输电话号码

        public string IVRTotalKey;//按键菜单总键数

        public string quanbuanjian;

        public int kValue;//FREESWITCH在LINUX下时间重置更换为计数

        public int Type5Value;//按键菜单5的键按键设置

        public int isivruser;//是否存储呼入座席

        public int ifRobotRecord;//IVR录音是否在txt中添加例如：【IVR入口录音（开始）】等字样

        public int zhuanjie1;

        public int zhuanjie2;

        public string ivrid;//当是卫星呼出的时候，存储IVR自增的ID

        public int ishuiling;//挂机后对方也挂机的状态三秒后自动回铃坐席新型智能转接坐席也振铃15秒

        public int iszhinengzhuanjie;//是否智能转接

        public int isrecorded;//是否启用抢答功能和监听功能！

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so a handler that reads or
        /// writes this channel's fields runs alongside other code using them. With the default
        /// AutoReset of true, it keeps firing every Interval until Stop or Dispose is called. Since
        /// it is a reference, every copy of this CH_INFO controls the same timer, and stopping it
        /// through one copy stops it for all.
        /// </summary>
        public System.Timers.Timer TrunkTimer;//中继定时器

        public string ipcode;//判断是否登录

        //IVR入口坐席无人接听转接语音设置
        public int SitDownRingTime;//坐席免打扰铃响时长
      
        public int SitDownHandleType;//坐席免打扰处理方式（1、转到语音 2、执行其他按键事件）

        public int SitDownTimeExecuteState;//坐席免打扰时间到处理是否完成状态

        //坐席全忙/未签入/WEB坐席没有响应 无应答转漫游
        public int NoPickUpToRoamState;

        //IVR入口更换为指定座席
        public int ifOpenBelongingSeats;//是否开启指定归属坐席
        public int PickTypeBelongingSeatsState;//摘机方式是否按照指定坐席的方式去执行操作
        public int BelongingSeats_TripState;//不是自动接入呼叫的话，selectcallin，IVR 归属坐席，呼叫漫游转接无人接听时，这个值会变成1，线路挂断时，这个值会赋值为0
        public int FailedRepeatCallTime;//失败重复呼叫次数（重复X次后失败则执行无人接听处理方式）

        //IVR入口排队座席全忙/未签入/WEB坐席没有响应 无应答执行事件
        public int ivr_recordKey_handupstate;

        //坐席无人接听起座席响应无人接听事件
        public int BelongingSeatsNoPickUpHandleType;//坐席无人接听处理方式
        public string BelongingSeatsNoPickUpPlayVoc;//坐席无人接听播放语音
        public int BelongingSeatsRingTime;//坐席免打扰铃响时长
        public int isManualDialingCallState;//手动拨号漫游，坐席无人接听继续转分机时启用坐席手动拨号队列呼叫，不使用队列中的摘机方式配置，单独设置为手动拨号队列呼叫

        //漫游呼出自建坐席无人接听漫游到手机座席相应问题
        public int NoPickUpFirstRingNch;//漫游呼出，坐席无人接听，记录无人接听坐席的通道值
        public int NoPickUpCurentRingNch;//漫游呼出，坐席无人接听漫游出的座席的通道值
        public int LoopAnswerState;//轮询应答
        public int NoPickUpNeedRingNch;//漫游呼出，坐席无人接听记录响铃号码数量

        //营销呼出AI电销执行转分机有提示
        public int ifPlayOutsideLineSuccessState;//营销呼出用户摘机时是否播放测试语音完成状态
        public int TripOutsideLineSuccessHandupUserNch;

        public int handup_noRecord_state;//挂机后有引导语无引导录音的状态判断

        //AI电销链接坐席后
        public int ifTransferToUserState;

        //通道挂机后触发关闭音频连接（AI转人工停止接收AI的音频请求）
        public int ifFirstTalkSendState;


        //时间段后设置标记
        public string CleartRingTime;

       
        public string websocketid;
      
        public string websockerserverurl;

        public int userHandup_Evauat;

        public int userSeateAnswerMode;//0：AI接听模式  1：坐席接听

        // 接收音频数据的缓冲区

        public List<byte> ReceivedAudio;
        public List<byte> ReceivedAudiopcm16;
        public List<byte> ReceivedAudiopcm8;
        public List<byte> ReceivedAudiopcm8pingpang;


        // 第一个播放通道的缓冲区
        public byte[] _playBuf1;

        // 第二个播放通道的缓冲区
        public byte[] _playBuf2;


        public string ivr_talkAIvocText;
        public int ivr_IfAImode;
        public int ivr_IfAImode_key;
        public int ivr_IfAImode_key2;
        public int ivr_AI_needKeyState;
        public int ivr_ai_deepseek;
        public int ivr_ai_state;
        public int ivr_robotModelType;
        public string ivr_usedIVRIdStr;
        /// <summary>
        /// Null until a list is assigned, so calling Contains or Add before then throws
        /// NullReferenceException.
        /// </summary>
        public List<int> ivr_robot_IVRIdList;
        public int ivr_IfplayingAISystemMusic;
        public int ivr_ifAIBreak;
        public int ivr_AIWrongHandleType;
        public int ivr_AIWrongTimes;
        public int ivr_AI_IfOpenNeuron;
        public int ivr_IfOpenKeyAI;
        public int ivr_ifOpenVocCallPhone;
        public int ivr_ifOpenVocCall_belong;
        public int ivr_ifOpenToAddOrderData;
        public int ivr_qianshen_type;
        public int ivr_qianshen_id;
        public int ivr_orderModelContentType;
        public int ivr_qianshen_order_model_type;
        public int ivr_qianshen_order_mode_id;
        public int ivr_ifNeedToAddOrderData;
        public int ivr_ifNeedToAddOrderData2;
        public int ivr_qianshen_order_type_id;
        public string ivr_order_add_logName;
        public string ivr_order_add_logUserName;
        public int ivr_order_add_logUserId;
        public string ivr_order_add_logUserDepartId;
        public string ivr_order_qianshen_logUserId;
        public int ivr_ifOpen_add_order_file;
        public string ivr_keyToIVR_keyRemark;
        public string ivr_keyToIVR_last_key_value;
        public int ivr_small_IfOpenlanguage;
        public string ivr_small_welcomeText;
        public string ivr_small_language_talkVoc;
        public string ivr_small_language_talkVocText;
        public List<language_matchingWords> ivr_small_language_matchingWords_list;
        public List<languageVocModel> ivr_small_language_talkVocModel_list;
        public string ivr_AI_current_language;
        public List<languageVocModel> ivr_small_say_worngVoc_language_list;
        public List<languageVocModel> ivr_small_say_WorngHandupVoc_language_list;
        public List<languageVocModel> ivr_small_exceptionWorngVoc_language_list;
        public List<languageVocModel> ivr_small_seatBusyVoc_language_list;
        public List<languageVocModel> ivr_small_callphone_successVoc_language_list;
        public List<languageVocModel> ivr_small_callphone_repeatVoc_language_list;
        public List<languageVocModel> ivr_small_null_Voc_language_list;

        public string ivr_AI_WelcomeKeyValue;
        public string ivr_AI_WelcomeKeyValue2;
        public string ivr_AI_WelcomeKeyValue_switchCallin;
        public int ivr_AIWrongTimes_Record;
        public string ivr_ai_deepseek_task_id;
        public int ifWelcomeNoKeyValueToCallin;
        public int ifWelcomeNoKeyValueToCallin_deepseek;
        public int ivr_asr_type;//2024-11-05取消阿里云从大模型转文字，升级讯飞，添加此类型（1:本地大模型 2:阿里云）
        public int ivr_texttovoc_type;//2024-11-11升级百度AI文字转语音
        public int ivr_ai_modeltype;//2024-12-04增加deepsee大模型模式
        public int ivr_ai_deepseek_chat_type;//2024-12-04增加deepseek说话类型
        public int ivr_ai_small_chat_type;//2024-07-09增加小模型类型
        public int ifOpenPlayEndToHandUpState;//2024-12-12添加此状态判断，小模型为原AT文字，此模型改为录音（1：原IVR模式  2：AI模式）
        public int ivr_ai__deepseek_playSystem_state;//2024-12-12deepseek大模型类型状态修改问题2（0：无需求取消  1：取消）
        public string ivr_small_hotword;
        public string ivr_deepseek_hotword;
        public string ivr_small_SenseVoiceSmall_hotword;
        public string ivr_deepseek_SenseVoiceSmall_hotword;
        public string ivr_small_SenseVoiceSmall_hotword_score;
        public string ivr_deepseek_hotword_score;
        public int ivr_ifOpenRequestState;//2025-02-27增加变量，接收此次访问请求
        public string ivr_requestAddressURL;//2025-02-27增加变量，接收此次访问请求的网站地址
        public int ivr_RecordResultState;//ivr结果者按键状态保存，该次访问不再判断是访问结果还是按键，存储状态保存
        public int ivr_KeyDownNum;//按键首次进入和再次重复使用时候的按键临时保存

        public int needHandUpStateByNo1;//第一次简形挂机需要响应挂机
        //3月16日跨Nch挂机修改挂机标志，double的线路不需要将是否需要挂机的标志变为1
        public int needHandUpState;
        public int JXparam;//简形参数

        public int ifToHandUp;//存挂机的参数值

        /// <summary>
        /// Each field here holds its own Timer, and stopping one has no effect on the others. Stop
        /// only prevents future Elapsed events, so a handler already running on a pool thread can
        /// still finish after Stop returns.
        /// </summary>
        public System.Timers.Timer JXHandUptimer;
        public System.Timers.Timer JXHandUptimer_seat_findNext;
        public System.Timers.Timer NoPickUptimerToAIModel;
        public System.Timers.Timer JXHandUptimer2;
        public System.Timers.Timer JXHandUptimerByOutCall;//呼出挂机

        public System.Timers.Timer toHandUptimer;//AI机器人发送断开请求后打开计时器判断没有挂机的话需要进行强制挂机

        public System.Timers.Timer ai_NotSpeaktimer;//2024-12-16问题修改，添加AI播放系统音乐时不进行VAD判断
        public int ifTrigger_HandUptimer;

        public System.Timers.Timer toPickUptimer;

        public System.Timers.Timer toTestHandUptimer;

        public System.Timers.Timer toTestRecordingOutLineTimer;

        public int ifPlayEndToHandUp;

        public string startDialToneTime;

        //回铃音
        public int DialToneNum;

        public int outLineBusyState;
        public int pressKeyState;

        public int MonitoringRecordingState;

        public System.Timers.Timer BaiDuTTStimer;

        public System.Timers.Timer OutCallRoamtimer;

        public RoamingModel RoamingMessage;

        public System.Timers.Timer BusyTonetimer;

        public int startTimeStateByZero;

        public System.Timers.Timer StopUserRingtimer;

        public System.Timers.Timer WateHanduptimer;

        public System.Timers.Timer PlayVocTimer;
        public System.Timers.Timer PlayVocTimer_deepseek;
        public System.Timers.Timer talkVoc_IfBreakTimer_deepseek;
        public System.Timers.Timer wait_PlayAnswerVocTimer;

        public System.Timers.Timer downFileTimer_cosyvoice;
        public List<downVocModel> downVocModelList;
        //播放神州合成语音增加静音, time3和time4用这两个值会影响3秒外线拍铃问题
        public int IsNoSound;

        public int isPicUpState;

        public int isSsmAutoDialState;

        public List<int> ShareRingNchList;

        public string userdtmf;

        //TTS只问了一个问题后挂断，ActiveRecordIndex并不会马上重置0
        public System.Timers.Timer PlaySynthesisVocTimer;
        //停止播放音频(期间无人说话AI播放语音)
        public System.Timers.Timer StopToneTimer;

        //AI失败次数到达上限进行挂机流程
        public int FailsSynthesisVocNum;

        public string gonghao;

        public int val8;
        public int val9;
        public int vstr1;
        public int vstr2;
        public string nch3;
        public int sanfang1;
        public int sanfang2;
        public int sanfang3;
        public int emailalarmnum;
        public int messagealarmnum;
        public int voicealarmnum;

        //记录ai播放没有声音的开始时间
        public DateTime breakPlayVoiceStartTime;

        public string eventid;
        public int istuisong;

        public string time;
        public string ringtime;
        public string userRingStartTime;

        public int frequency;
        public int frequency2;
        public int frequency1;

        public string CurrentRepeatedPlaybackVoc;
        public int DirectDialBusyState;

        public int AutoDialPlayTime;

        public int ivr_welcomeState;
        public string ivr_playTime_daohang;

        //先播放IVR结束语音文件再执行挂机处理
        public int ifPayIVREndSystemMusic;

        //播放IVR录音文件（IVR录音中无IVR入口播放语音预处理录音，执行转分机时使用，不进入IVR入口）
        public int ifPlayIVRRecordMusic;

        public int IfPlayIVRVIPNoWork;

        /// <summary>
        /// Reference to a DataSet, null until assigned and shared by every copy of this CH_INFO.
        /// Reading Tables before it is filled throws NullReferenceException.
        /// </summary>
        public DataSet ivrDS;//存当前访问的IVR

        public List<int> ivr_ifFirstGoToDaohang;//判断是否是第一次进入该模块

        public int IfNeedEvaluatState;
        public int RelatedEvaluatChannel;

        public int neixin;//自动展开会随机IVR按键
        public int zjly;
        public int zjlyS;//自动应答
        public int tongdao;//自动展开记录坐席通道
        public int qiangti;//自动接起
        public int kongzhitongdao;
        public int mubiao;
        public int chushihua;
        public int monitors;//坐席监听，三方监听
        public int qiangchazuoxi;//三方坐席接听后分机漫游挂起

        public int guandingshiqi;//自动接起坐席会有倒计时语音，关定时器！

        public int jtgd;//秒撤的通道
        public int jtgdtolink;
        public int qcgdtolink;

        public int jtcsh;
        public int guajil;//挂机播放EvalueVoc，需要挂起语音
        public int dianhuatongdao;

        public int trunchTalkTime;
        public int trunchTalkTime2;

        public string rev_num;
        public int rev_index;
        public int cishu_index;

        public int HangState;

        //坐席手动外呼状态
        public int SeatManualOutboundCallState;

        public int SeatManualOutboundCallState_roam;

        public int CallerIdStyle;

        public int RingCount;
        public int isToLinkNchUserLocalPicUpState;

        //呼出应答规则
        public int FirstParty;
        public int Merchant;
        public int customer;
        public int TurnOn;
        public string CallerNumber;
        public string Phonematching_CallerNumber;
        public string CallerVoice;
        public string BusinessNumber;
        public string Phonematching_BusinessNumber;
        public string BusinessVoice;
        public int DoubleFirstParty;
        public int DoubleToLinkTD;
        public int Double1ToLinkTD;
        public int Doubleperimeterid;

        public int DoublePlayyuyin;
        public int Double1PlayBG;
        public string Double1Words;
        public int Double1Playyuyin;
        public int Double1PlaylineBUSYNum;
        public int Double1start;

        public int IfPickUp_Jixing;
        public int sendState;

        public int aiRecordId;

        public int buttons;
        public int PolarRvrsCount;
        //自定义变量等待转客服语音文件名
        public string waitOrder_VocFileName;
        //自定义变量中继线播放忙音次数
        public int playCurrentBusyTimes;
        //自定义变量挂机前播放的语音文件名称
        public string playCurrentVocByHandup;
        //自定义变量等待转人工上下文
        public int waitOrder_Num;
        //自定义变量等待转人工上下文路由循环播放线路忙语音时间
        public int waitOrder_Minite;
        //自定义变量中继线播放忙音最大次数
        public int playBusyMusicNum;
        //自定义变量中继线播放忙音次数
        public int playBusyTimes;
        //自定义变量是否播放线路忙语音
        public int IsPlayOrderMusic;
        public bool ym;//挂机话术
        //自定义变量忙音检测个数
        public int BusyTonecs;

        public int endSendTextState;//状态用于在AI说话转人工的时候判断此时大模型是否回复完毕进行的转人工（1：AI回复完毕   0：AI还在回复）
        public bool jmsj;//静默事件
        public int ivr_playtohandupState;

        //网页获取访客微信号
        public string wxhm;

        //返回最后一次按键值呼入/呼出相同逻辑只记录FAll_playvocBystreaminit_1页面的按键操作数据，TTS记录所有的按键操作数据
        public int FirstIVRKeyOperate;
        public int LastIVRKeyOperate;
        public int FirstIVRKeyValue;
        public int LastIVRKeyValue;

        #region AI相关
        //是否开始yn_record录音的标志
        public bool isStartRecording;

        //断线重连后是否再次变为首次连接
        public bool isFirstJoin;

        public bool ai_NoSoundEvent;

        //智能导航TTS判断有人说话打断事件
        public int E_SYS_BargeIn_number;//1表示TTS播放过程中检测到打断

        public string RecordMemBlock_FileName;//记录TTS在内存块中合成的语音文件名称

        public string S_CALL_TALKING_StartTime;//记录用户开始说话的时间

        public List<RecordMemBlockVocModel> RecordMemBlockVocModelList;

        public List<PlayMemBlockVocModel> PlayMemBlockVocModelList;//使用Subprocess子进程播放语音时的数据集合

        public string BargeIn_TTS;//TTS播放打断的文本

        public string nChttssystemfinished;//存储系统音频是否播放完毕标志
        public string nChttsSynthesisStarted;//存储内存中的音频是否播放完毕标志
     
        // WebSocket 客户端对象
        public ClientWebSocket _webSocket;
        public ClientWebSocket _webSocket_tts;
        public ClientWebSocket _webSocketnew_tts;
    
        // 用于取消 WebSocket 连接的 CancellationTokenSource
        public CancellationTokenSource _cancellationTokenSource;

        public string StopPlayMemBlock_TTS;//存储中断TTS的语音合成

        public ClientWebSocket _webSocket_OpenAi;
        public CancellationTokenSource _openaicts;

        public System.Timers.Timer ai_openAI_sendExcption_timer;//openai服务器长时间不主动发送消息定时器

        //百度TTS
        public int nChbaiduasr;

        public int MAX_PATH;
        #endregion

        #region 科大讯飞相关
    
        /// <summary>
        /// Plain int that is 0 until set. Nothing in this struct ties the byte arrays below to it,
        /// so allocating them has to pass this size explicitly.
        /// </summary>
        public int RECORDBUFSIZE;
        // 缓冲区
        public byte[] szRecBuf1;
        public byte[] szRecBuf2;
        /// <summary>
        /// A GCHandle allocated with GCHandleType.Pinned stops the garbage collector from moving
        /// its target array, and AddrOfPinnedObject returns the address an IntPtr field can then
        /// hold. The handle is a small struct, so copying CH_INFO copies it too. Free must be
        /// called exactly once across all copies, and calling it on an unallocated handle throws
        /// InvalidOperationException.
        /// </summary>
        public System.Runtime.InteropServices.GCHandle hRecBuf1;
        /// <summary>
        /// Raw address with no link to the array's lifetime. It stays valid only while the array it
        /// points into is pinned, because the garbage collector may move an unpinned array.
        /// </summary>
        public IntPtr pRecBuf1;
        public IntPtr pRecBuf2;
        #endregion

        public int frequency3;
        public int frequency4;
        public int written;
        public int frequency5;
    
        public string ai_VocFileName;

        public int ai_ifBargeIn;
        public string ai_AllVocFileName;
        public int ai_AllVocFileFirstStartTime;//判断是否是第一次进来调用yn_aiRecord_startRecord的
       
        public int ifIVRRecordByFirst;

        public int endIVRRecordByFirstState;//用于判断是第一次进行录音处理完成，可以进行计时判断是否是大模型回复的录音文件

        public string ai_AllVocFileTextName;//提问录音文件对应的文字文件名称无嵌套

        public List<OtherPath> ai_AllVocFileTextNameList;//提问录音文件对应的文字文件名称有嵌套

        public int ai_ASRType;

        /// <summary>
        /// List of strings, null until created. Like the byte lists, it has no internal locking.
        /// </summary>
        public List<string> ReceivedText;

        public int ai_openAI_PlayNoSayVocState;

        public int OpenTalkTextScreenState;
      
        //自定义保存AI对话中的变量和参数
        public string addrecordvoc_CurrentVocFileName;

        public string ai_CurrentVocFileName;

        public string ai_CurrentVocFileName_First_out;//IVR入口的提问语音或者无IVR入口的首次回复语音（原IVR的为TTS，AI模型轮询播放问题，添加此变量）

        /// <summary>
        /// Its entries are separate from AI_surveyMusicToTextList, and nothing in the struct keeps
        /// the two lists the same length. Indexing one by a position taken from the other therefore
        /// needs a bounds check.
        /// </summary>
        public List<string> AI_surveyMusicList;
        public List<string> AI_surveyMusicToTextList;
        public int AI_PlayNum;


        public List<string> AI_EndMusicList;
        public List<string> AI_EndMusicToTextList;
        public int AI_PlaybackPosition;

        public List<string> AI_RecordReplyList;

        public int AI_AIWrongAnswerNum;

        public List<string> AI_WrongAnswerMusicList;
        public List<string> AI_WrongAnswerMusicToTextList;

        public int AI_AIFirstBargeInOn;

        public List<string> AI_RecordReplySayToTextList;




        public int AI_StartRecordTime;
        public int AI_EndRecordTime;

        public int ai_doingBaiduAIState;

        //AI固定话术之间语音播放的定时器
        public string ai_into_barginTime;
        public string ai_file_start_Time;

        //轮询判断百度AI是否返回结果的定时器
        public System.Timers.Timer toSpeechRecognitionTimer;

        //轮询判断转人工服务的语音是否转文字完成的定时器
        public System.Timers.Timer toSpeechRecognitionTalkTimer;

        public string ai_auto_create_order_say_content;//自动创建工单时获取到的文件文字内容
       
        public string ai_current_say_content;
        public string ai_current_answer;
     
        public List<PlayAnwerVocModel> currentAnswerPlayPathList;
        //记录RequestAnswer_PlayVoice函数进行语音播放的状态码（status值为数字10的时候time4等于1，AI需要转人工，给常量时需要用 if (10 == currentAnswerPlayState)来判断）
        public int currentAnswerPlayState;

        public string currentAnswerText;


        //推送的大模型流式文本是否播放完毕回调标识
        public string message_id;

        //调用大模型接口请求的消息标识
        public string ai_user;

        //请求大模型回答状态
        public int requestAnswerState;
        public int ai_first_sendState;
        //deepseek相关
        public int ai_ifPlayThinkVoc_deepseek;

        public string ai_start_playThinkTime;
        public int ai_start_playThinkTime_cut;


        public string conversation_id;

        public int ai_playAnswerVoc_FailTime;
        public int ai_start_playFirstAnswer;
       
        public int ai_ifOpenTransferUser_deepseek;
        public int ai_wait_playAnswerVoc_FailTime;

        //deepseek返回数据的模型类型（1：流式处理 2：对象全量）
        public int responseModeReturnType_deepseek;
      
        public int TextToVocMode;

        //存thirddeepseek的访问地址
        public string thirdURL_deepseek;
        public string thirdDeepseek_upload_URL;
        public string thirdDeepseek_uploadFile_Authorization;
        public string thirdDeepseek_vocToText_URL;
        public string thirdDeepseek_vocToText_Authorization;
        public string thirdDeepseek_chat_messages_URL;
        public string thirdDeepseek_chat_messages_Authorization;
        public string thirdDeepseek_chat_RAGFlow_chatID;
        public string thirdDeepseek_chat_RAGFlow_sessionID;
        public string thidDeepseek_chat_message_baidu_appId;
        public string thirdDeepseek_TextToVoc_URL;
        public string thirdDeepseek_TextToVoc_Authorization;
       
        public int thirdDeepseek_ExceptionToSeatState;

        public int ai_deepseek_baidu_per;
        public string ai_deepseek_Ali_per;
        public string ai_deepseek_openAI_per;
        public string ai_deepseek_openAI_instructions;
        public string ai_deepseek_indexTTS_per;
        public int initialization_i;


        public int small_null_playState;
        public string small_null_playVoc;
        public string small_null_playVocText;
        //小模型阿里流服务情绪阿里服务状态（业务需求，说话过程中有说话的情绪不行，变为使能回话单句性能状态）
        public string ai_small_Ali_chat_sessionId;

        /// <summary>
        /// Kept as a string even though other timing values in the struct are ints or Timer
        /// objects, so any arithmetic on it needs parsing first.
        /// </summary>
        public string IRVnTimer;
    }
}
