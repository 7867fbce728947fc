/*
 * Declares SharedMethods as an abstract class whose fields are all static, so this state exists
 * once per process and is reached through the type rather than through an instance. The invoice
 * printer's static import of this type depends on that. TCPServer keeps a port number and a
 * SimpleTcpServer reference for each of its instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using SimpleTcp;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace PosFront
{
    public abstract class SharedMethods
    {
        /// <summary>
        /// Public and static: any code that can see the type can read or overwrite these splash
        /// values, and the change is seen everywhere at once.
        /// </summary>
        public static bool showSplashScreen;
        public static string textSplashScreen;        
        private static CustomTimer idleCheckTimer;
        /// <summary>
        /// Non-generic Hashtables take keys and values as object and box value types. Reading a key
        /// that is absent returns null rather than throwing.
        /// </summary>
        private static Hashtable itemLenth;
        private static CustomTimer mealTimer;
        private static Hashtable mealTimers;
        public static Hashtable SkuQOHs;
        private static DateTime StartTime;
        private static int tesizer;
        /// <summary>
        /// A public static non-generic Queue is reachable from any thread that touches the type.
        /// Queue does not synchronise access itself.
        /// </summary>
        public static Queue updateInventoryThreadQueue;
        private static bool updateInventoryThreadStarted;
        private static Hashtable dtsw;
        /// <summary>
        /// Static controls are shared by every caller of the type, so at most one of each exists
        /// per process at a time.
        /// </summary>
        private static TextBox rtbSettingsAYBABU_URL_Define;
        private static TextBox txbSetting2;
        private static TextBox txbSetting3;
        private static TextBox txbSetting4;
        private static ComboBox rtbSettingsCCshowCardholderMemberNumberInReceipt;
        private static ComboBox cbxSetting2;
        private static TextBox rtbSettingsCCdsiPort;
        private static TextBox txbSetting6;
        private static TextBox txbSetting7;
        private static TextBox txbSetting8;
        private static TextBox txbSetting9;
        private static TextBox txbSetting10;
        private static TextBox txbSetting11;
        private static bool IsCameraTestRunning;       
    }

    public class TCPServer
    {
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int Port;

        private SimpleTcpServer _server;
    }
}
