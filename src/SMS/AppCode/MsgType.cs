/*
 * Defines MsgType, a two-member enum. AUSC2 takes the implicit value 0 and A7Bit the value 1, so a
 * zero-initialised MsgType field reads as AUSC2.
 */
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using RestSharp;
using System.Web.Script.Serialization;
using MySql.Data.MySqlClient;
using System.Dynamic;
using System.Windows;
using System.Security.Cryptography;
using NAudio;
using NReco.VideoConverter;

//阿里录音文件转文字
using Nls.Filetrans.Demo;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Management;
using System.ServiceModel;

namespace SMS.AppCode
{
    public enum MsgType
    {
        AUSC2,
        A7Bit
    }
}
