/*
 * Holds fixed working buffers for fingerprint capture and feature extraction, the SII printer
 * status and display API objects, and a static timestamp shared by all instances for display
 * timing.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;

namespace MobileDevice
{
    public class DllFunc
    {
        /* Debug Codes */
        const byte DbgCode_GetSDKVersion = 27;
        const byte DbgCode_GetImageSIZE = 17;
        const byte DbgCode_GetUSBKey = 18;
        const byte DbgCode_OpenNetAccessDevice = 19;
        const byte DbgCode_GetDeviceStatus = 22;
        const byte DbgCode_GetNetAccessImage = 28;
        const byte DbgCode_GetFeatSize = 29;

        /* Variables used to capture, store, and extract features */
        private byte[] gCapImg = new byte[50176];       //  Image to be captured
        /// <summary>
        /// The captured image and both temporary images use the same length, so an image copied
        /// between them always fits.
        /// </summary>
        private byte[] gTmpImg1 = new byte[50176];      //  Temporary Image1
        private byte[] gTmpImg2 = new byte[50176];      //  Temporary Image2
        private byte[] gTmpFeat = new byte[1024];       //  Temporary Feature
        /// <summary>
        /// Has no initializer, so it stays null until assigned.
        /// </summary>
        private byte[] gTmpFeat2;

        /// <summary>
        /// Internal, so these API objects are reachable from any class in the assembly.
        /// </summary>
        internal SII.SDK.PosPrinter.StatusAPI statusApi;
        internal SII.SDK.PosPrinter.DisplayAPI displayApi;

        /// <summary>Display 메시지를 10초 동안 유지하기 위해 사용함</summary>
        private static DateTime arriveTime;
    }
}
